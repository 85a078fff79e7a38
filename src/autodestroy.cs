/*
 * Destroys its own GameObject timer seconds after it starts.
 */
using UnityEngine;

public class autodestroy : MonoBehaviour
{
    [SerializeField] private float timer;

    void Start()
    {
        Destroy(this.gameObject, timer);
    }
}
