/*
 * Spins this object about the z axis at 80 degrees per second, adding frame time to a running
 * angle.
 */
using UnityEngine;

public class load_icon : MonoBehaviour
{
    private float rotateAngle;

    private int rotateSpeed;

    private void Start()
    {
        rotateAngle = 0f;
        rotateSpeed = 80;
    }

    private void Update()
    {
        rotateAngle += Time.deltaTime * rotateSpeed;

        transform.rotation = Quaternion.Euler(0f, 0f, rotateAngle);
    }
}
