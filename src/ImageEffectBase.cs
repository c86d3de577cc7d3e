/*
 * Base for camera image effects: Start switches the component off when the platform or the
 * assigned shader can't run it, and subclasses reach the shader through a material built on first
 * use.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[AddComponentMenu("")]
public class ImageEffectBase : MonoBehaviour
{
    public Shader shader;
    private Material m_Material;

	// Called when start
	protected virtual void Start()
	{
		// Disable if we don't support image effects
		if (!SystemInfo.supportsImageEffects)
		{
			enabled = false;
			return;
		}
		// Disable the image effect if the shader can't run on the users graphics card
		if (!shader || !shader.isSupported)
			enabled = false;
	}

	protected Material material {
		get {
			if (m_Material == null) {
				m_Material = new Material(shader);
				// The material is hidden and not saved, so it lives only at runtime and OnDisable
				// must destroy it.
				m_Material.hideFlags = HideFlags.HideAndDontSave;
			}
			return m_Material;
		}
	}

	protected virtual void OnDisable() {
		if( m_Material ) {
			DestroyImmediate( m_Material );
        }
	}
}
