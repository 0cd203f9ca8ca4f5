using System;

[System.Serializable]
public class mp : UnityEngine.MonoBehaviour
{
	public bool once;

	public spmpmenu2 other;

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			UnityEngine.MonoBehaviour.print("mp");
			this.loady();
		}
	}

	public virtual void loady()
	{
		// The flag makes repeated player contacts call mplay only once.
		if (!this.once)
		{
			this.once = true;
			// The other field must be assigned in the inspector.
			this.other.mplay();
		}
	}

	public virtual void Main()
	{
	}
}
