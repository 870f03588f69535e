/*
 * Makes the camera trail one shared target. On each physics step it aims for a point above and
 * behind the target, then eases its position and rotation toward it.
 */
using UnityEngine;

public class CameraControll : MonoBehaviour
{
    public float height = 3f, distanceBehind = 6f, Pitch = 15f, locSpeed = 5f, rotSpeed = 5f;
    /// <summary>
    /// Static, so every camera follows the same target; nothing moves until SetTarget assigns one.
    /// </summary>
    static GameObject ObjectTarget;
    Transform targetTransform;
    Vector3 NewPosition;
    Quaternion NewRotation;

    void Start()
    {
        NewPosition = Vector3.zero;
        NewRotation = default(Quaternion);
    }

    static public void SetTarget(GameObject go)
    {
        ObjectTarget = go;
    }

    public void FixedUpdate()
    {
        if (ObjectTarget)
        {

            targetTransform = ObjectTarget.transform;
            NewPosition = new Vector3(targetTransform.position.x, targetTransform.position.y + height, targetTransform.position.z)
                        + (-1 * targetTransform.forward * distanceBehind);
            // Each step covers a fraction of the remaining gap: with a 0.02 step and locSpeed 5,
            // that is a tenth, so the camera lags and settles.
            transform.position = Vector3.Lerp(transform.position, NewPosition, Time.deltaTime * locSpeed);

            NewRotation = targetTransform.rotation * Quaternion.Euler(Pitch, 0, 0);
            transform.rotation = Quaternion.Lerp(transform.rotation, NewRotation, Time.deltaTime * rotSpeed);
        }
    }
}
