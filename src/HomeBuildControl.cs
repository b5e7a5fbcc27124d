/*
 * Fades a building model in. At start, every child mesh gets a cutout shader with alpha zero and
 * the listed particle objects are hidden. Show then turns the particles on and lets Update raise
 * the alpha to one over the duration.
 */
using UnityEngine;
using System.Collections.Generic;

public class HomeBuildControl : MonoBehaviour {

    public int _indexID;
    public float _duration = 1f;
    public float _delayShow;
    //是否播放效果的list
    public List<GameObject> _particels;

    float _timer;
    List<Material> _mats;

    bool _fadeIn;
	// Use this for initialization
	void Start () {
        Init();
	}

    public void Init()
    {
        _fadeIn = false;
        _timer = 0;
        _mats = new List<Material>();
        // Reading material gives each renderer its own instance, so alpha changes stay on this
        // building.
        var items = GetComponentsInChildren<MeshRenderer>();
        foreach (var item in items)
        {
            item.material.shader = Shader.Find("AVideo/LightMapColorCutVideo");
            item.material.SetFloat("_Alpha", 0f);
            _mats.Add(item.material);
        }
        for (int i = 0; i < _particels.Count; i++)
        {
            _particels[i].gameObject.SetActive(false);
        }
    }

	
	// Update is called once per frame
	void Update () {

        FadeIn();
	}

    public void Show()
    {
        _fadeIn = true;
        for (int i = 0; i < _particels.Count; i++)
        {
            _particels[i].gameObject.SetActive(true);
        }
    }

    void FadeIn()
    {
        if (_fadeIn)
        {
            _timer += Time.deltaTime;
            float alpha = 1;
            // Alpha is the elapsed share of the duration, e.g. 0.4 s into a 1 s fade gives 0.4.
            // Once the timer reaches the duration, 1 is written and fading stops.
            if (_timer < _duration)
            {
                alpha = _timer / _duration;
            }
            else
            {
                _fadeIn = false;
            }

            for (int i = 0; i < _mats.Count; i++)
            {
                _mats[i].SetFloat("_Alpha", alpha);
            }
        }
    }
}
