/*
 * Applies the material to the whole camera image after rendering, passing the threshold squared to
 * the shader.
 */
using UnityEngine;

	[ExecuteInEditMode]
	[AddComponentMenu("Image Effects/Edge Detection (Color)")]
	public class EdgeDetectEffect : ImageEffectBase
	{
		public float threshold = 0.2f;
		
		// Called by camera to apply image effect
		void OnRenderImage (RenderTexture source, RenderTexture destination)
		{
			material.SetFloat("_Treshold", threshold * threshold);
			Graphics.Blit (source, destination, material);
		}
	}
