/*
 * Declares a MonoBehaviour whose only member is an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class a : MonoBehaviour {

public virtual void Main ()
{
}

}
