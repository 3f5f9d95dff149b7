using UnityEngine;

/// <summary>
/// Fades the alpha of its renderer's material up to 1 (FadeIn) or down to 0 (FadeOut) over fadeTime.
/// </summary>
public class FadeObjectInOut : MonoBehaviour
{
	public float fadeTime = 0.2f;
	private float fadeDirection;

	public void FadeIn ()
	{
		fadeDirection = 1f;
	}

	public void FadeOut ()
	{
		fadeDirection = -1f;
	}

	void Update ()
	{
		Material material = GetComponent<Renderer> ().material;
		Color color = material.color;
		color.a = Mathf.Clamp01 (color.a + fadeDirection * Time.deltaTime / fadeTime);
		material.color = color;
	}
}
