/*
 * Runs ArabicFixer.Fix once at start on the inspector text and shows the result in this object's
 * TextMesh.
 */
using UnityEngine;
using ArabicSupport;
[System.Serializable]
public class Fix3dTextJS : MonoBehaviour {
public string text = string.Empty;
public bool tashkeel = true;
public bool hinduNumbers = true;

public virtual void Start ()
{

    // Only Start writes the display, so later edits to text are not shown.
    this.gameObject.GetComponent<TextMesh>().text = ArabicFixer.Fix(this.text,this.tashkeel,this.hinduNumbers);
}

public virtual void Update ()
{
}

public virtual void Main ()
{
}

}
