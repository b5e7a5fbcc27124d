using UnityEngine;

public class HomeBossControl : MonoBehaviour {
    public Animator _animator;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// _animator must be assigned in the inspector; nothing here assigns it.
    /// </summary>
    public void EnableAnimator()
    {
        _animator.enabled = true;
    }
}
