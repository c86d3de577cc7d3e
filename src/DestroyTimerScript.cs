/*
 * Counts frame time up from zero and destroys its own GameObject once destroyAfter seconds (four
 * by default) have passed.
 */
using UnityEngine;
using System;

[Serializable]
public class DestroyTimerScript : MonoBehaviour {

    public float destroyAfter = 4f;

    private float timer = 0f;
    public void Start()
    {
      
    }

    public void Update()
    {
        timer += Time.deltaTime;

        if (destroyAfter <= timer)
        {
          Destroy(gameObject);
        }
    }

    public void Main()
    {

    }
}
