using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Effects
{
	public Effects() { Engine.Reset(); }

	[Fact]
	public void ImageChangeShowsTheSecondPictureAfterElevenFixedSteps()
	{
		GameObject hud = new GameObject("hud");
		Image image = hud.AddComponent<Image>();
		imagechange change = hud.AddComponent<imagechange>();
		change.kuva1 = new Sprite();
		change.kuva2 = new Sprite();
		Engine.Run(10);
		Assert.Null(image.sprite);
		Engine.Run(1);
		Assert.Same(change.kuva2, image.sprite);
	}

	[Fact]
	public void ExplosionIsGoneAfterTwoHundredAndOneFixedSteps()
	{
		new GameObject("blast").AddComponent<explosion>();
		Engine.Run(200);
		Assert.True(GameObject.Find("blast"));
		Engine.Run(1);
		Assert.False(GameObject.Find("blast"));
	}
}
