/*
 * Base component for camera image effects. It builds a material from the assigned shader on first
 * use, disables itself at Start when image effects or the shader are unsupported, and destroys the
 * material when the component is disabled.
 */
using System;
using UnityEngine;

[AddComponentMenu("")]
[RequireComponent(typeof(Camera))]
public class ImageEffectBase : MonoBehaviour
{
    public Shader shader;

    private Material m_Material;

    protected Material material
    {
        get
        {
            // The material is created once and reused until destroyed. HideAndDontSave keeps it
            // out of the hierarchy and out of saved scenes, so it must be destroyed by hand in
            // OnDisable.
            if (this.m_Material == null)
            {
                this.m_Material = new Material(this.shader);
                this.m_Material.hideFlags = HideFlags.HideAndDontSave;
            }
            return this.m_Material;
        }
    }

    protected virtual void OnDisable()
    {
        // After DestroyImmediate, Unity's overloaded null check treats m_Material as null, so the
        // next access to material builds a fresh one.
        if (this.m_Material)
        {
            UnityEngine.Object.DestroyImmediate(this.m_Material);
        }
    }

    protected virtual void Start()
    {
        if (!SystemInfo.supportsImageEffects)
        {
            this.enabled = false;
        }
        else if (!this.shader || !this.shader.isSupported)
        {
            this.enabled = false;
        }
    }
}
