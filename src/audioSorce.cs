/*
 * Stores the AudioSource on the same GameObject in a public field at Start.
 */
using UnityEngine;
 
public class audioSorce : MonoBehaviour {

    public AudioSource ticksource;

    void Start()
    {
        ticksource = GetComponent<AudioSource>();
    }
    
    void Update()
    {
        
    }
}
