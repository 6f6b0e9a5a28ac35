using UnityEngine;
using Xunit;

public class Tests
{
    [Theory]
    [InlineData(BarrierSkin.Normal, "normal")]
    [InlineData(BarrierSkin.Stripes, "stripes")]
    [InlineData(BarrierSkin.Blue, "blue")]
    public void BarrierSkinPutsItsMaterialOnEveryPart(BarrierSkin skin, string material)
    {
        Assert.All(Scenes.Barrier(skin).objects, part => Assert.Equal(material, part.renderer.material.name));
    }
}
