// Plays Unity's part: spawns a camera and two cars, runs one second and prints.
using UnityEngine;

GameObject camera = new(), car = Spawn(true, 0);
camera.AddComponent<CameraControll>();
foreach (GameObject go in new[] { camera, car, Spawn(false, 20) })
    go.SendMessage("Start");
for (int step = 0; step < 50; step++)
{
    car.SendMessage("FixedUpdate");
    camera.SendMessage("FixedUpdate");
}
Rigidbody rb = car.GetComponent<Rigidbody>();
System.Console.WriteLine($"colour {car.GetComponent<Renderer>().material.color}\nvelocity {rb.velocity}\nangular velocity {rb.angularVelocity}\ncamera {camera.transform.position} {camera.transform.rotation}");

GameObject Spawn(bool isLocalPlayer, float x)
{
    GameObject go = new();
    go.transform.position = new Vector3(x, 0, 0);
    go.AddComponent<Renderer>();
    go.AddComponent<Rigidbody>();
    go.AddComponent<CarControlls>();
    go.AddComponent<SetupPlayer>().isLocalPlayer = isLocalPlayer;
    go.SendMessage("Awake");
    return go;
}
