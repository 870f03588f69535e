/*
 * Points the shared follow camera at the local player's own object.
 */
using UnityEngine;
using UnityEngine.Networking;

public class SetupPlayer : NetworkBehaviour
{

    void Start()
    {
        if (isLocalPlayer)
            CameraControll.SetTarget(gameObject);
    }
}
