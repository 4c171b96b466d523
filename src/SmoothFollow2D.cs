/*
 * Each frame eases this object's x position toward the target's x minus pomeraj, leaving y and z
 * unchanged.
 */
using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour {
    public Transform target;
    public float smoothTime = 0.3f;
    public float pomeraj = 2F;



    /// <summary>
    /// Cached in Start, so Update relies on Start having run first.
    /// </summary>
    private Transform thisTransform;
    private Vector2 velocity;

    public virtual void Start () { 
        thisTransform = transform; 
    }

    public virtual void Update () {
        // With the target at x=10 and pomeraj 2, this settles at x=8.
        float newX = Mathf.SmoothDamp( thisTransform.position.x, target.position.x-pomeraj, ref velocity.x, smoothTime   );  
        Vector3 v = thisTransform.position;
        v.x = newX;
     
        thisTransform.position = v;

  }

  public virtual void Main ()
  {
  }

}
