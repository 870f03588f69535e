/*
 * Drives a physics car for the local player only. Input adds forward acceleration and yaw torque,
 * with steering scaled by speed.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
public class CarControlls : MonoBehaviour
{
    public float CarSpeed = 20f, MaxSpeed = 50f, RotationSpeed = 2f;
    Rigidbody rb;

    void Awake()
    {
        GetComponent<Renderer>().material.color = Random.ColorHSV();
        rb = GetComponent<Rigidbody>();
    }

    void FixedUpdate()
    {
        if (!GetComponent<SetupPlayer>().isLocalPlayer)
            return;
        float speed = rb.velocity.magnitude;
        // Steering reaches full RotationSpeed at 20% of MaxSpeed, for example 10 when MaxSpeed is
        // 50; a stopped car cannot turn.
        float RefSpeed = speed / (MaxSpeed * 0.2f);
        RefSpeed = Mathf.Clamp(RefSpeed, 0f, 1f);
        float rotationSpeed = Mathf.Lerp(0f, RotationSpeed, RefSpeed);

        rb.AddRelativeForce(Vector3.forward * CrossPlatformInputManager.GetAxisRaw("Vertical") * CarSpeed, ForceMode.Acceleration);
        rb.AddRelativeTorque(Vector3.up * CrossPlatformInputManager.GetAxisRaw("Horizontal") * rotationSpeed, ForceMode.Acceleration);
    }
}
