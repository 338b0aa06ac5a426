/*
 * For its first half second, spins the attached Rigidbody about its z axis at a random 30 to 299
 * degrees per second and pushes it forward on every physics step.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class DieCamera : MonoBehaviour
{
    Vector3 eulerAngleVelocity;

    public Rigidbody rb;

    private bool ac;

    void Start()
    {
        // The integer overload of Random.Range excludes its upper bound, so 300 is never picked.
        eulerAngleVelocity = new Vector3(0, 0, Random.Range(30, 300));
        ac = true;
        rb = GetComponent<Rigidbody>();

        Invoke("kapa", 0.5f);
    }

    void FixedUpdate()
    {
        if (ac == true)
        {
            Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
            rb.MoveRotation(rb.rotation * deltaRotation);

            rb.AddForce(transform.forward * 200);
        }
    }

    void kapa()
    {
        ac = false;
    }
}
