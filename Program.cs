// Plays Unity's part: spawns a camera and two cars, runs one second and prints.
using UnityEngine;

// Builds a camera and two cars, only the first marked local, sends Start to all three, steps them,
// then prints the results.
GameObject camera = new(), car = Spawn(true), remote = Spawn(false);
camera.AddComponent<CameraControll>();
GameObject[] all = { car, remote, camera };
foreach (GameObject go in all)
    go.SendMessage("Start");
// Fifty steps of the stub's fixed 0.02 s deltaTime give one simulated second; each GameObject's
// components get FixedUpdate in the order they were added.
for (int step = 0; step < 50; step++)
    foreach (GameObject go in all)
        go.SendMessage("FixedUpdate");
Rigidbody rb = car.GetComponent<Rigidbody>();
System.Console.WriteLine($"colour {car.GetComponent<Renderer>().material.color}\nvelocity {rb.velocity}; remote {remote.GetComponent<Rigidbody>().velocity}\nangular velocity {rb.angularVelocity}\ncamera {camera.transform.position} {camera.transform.rotation}");

GameObject Spawn(bool isLocalPlayer)
{
    GameObject go = new();
    go.AddComponent<Renderer>();
    go.AddComponent<Rigidbody>();
    go.AddComponent<CarControlls>();
    go.AddComponent<SetupPlayer>().isLocalPlayer = isLocalPlayer;
    go.SendMessage("Awake");
    return go;
}
