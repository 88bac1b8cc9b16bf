/*
 * Cycles the material's main texture through the textures array at a rate set by speed. It
 * advances a float frame counter every frame.
 */
using UnityEngine;

public class TextureAnimator : MonoBehaviour
{
    public float speed;

    public Material material;

    public Texture[] textures;

    private float frameTime;

    private void Update()
    {
        int count = this.textures.Length;
        if (count != 0)
        {
            this.frameTime += Time.deltaTime * this.speed;
            // Abs keeps the index valid when speed is negative. The cast truncates before the
            // modulo, so frameTime 7.6 with 3 textures shows index 1.
            this.material.mainTexture = this.textures[(int)Mathf.Abs(this.frameTime) % count];
        }
    }
}
