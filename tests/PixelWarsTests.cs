/*
 * Builds the scene and checks that Awake paints each half like its label from the palette, then
 * polls with SpinWait.SpinUntil until the labels' counts cover the grid and some pixel takes the
 * other side's colour.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using Xunit;

public class PixelWarsTests
{
    [Fact]
    public void AwakePaintsEachHalfAndItsLabelInADrawnColour()
    {
        pixelWars war = Scene.Build();
        Assert.Contains(war.text[0].color, war.colors);
        Assert.Contains(war.text[1].color, war.colors);
        Assert.All(war.leftHalf, pixel => Assert.Equal(war.text[0].color, pixel.color));
        Assert.All(war.rightHalf, pixel => Assert.Equal(war.text[1].color, pixel.color));
    }

    [Fact]
    public void FightingCountsEveryPixelAndFlipsSome()
    {
        pixelWars war = Scene.Build();
        Assert.True(SpinWait.SpinUntil(() =>
        {
            // The label counts must sum to 1024, so no pixel is missed or counted twice.
            Match counts = Regex.Match(war.text[0].text + "|" + war.text[1].text, @"^Number of pixels: (\d+)\|Number of pixels: (\d+)$");
            return counts.Success && int.Parse(counts.Groups[1].Value) + int.Parse(counts.Groups[2].Value) == war.pixels.Length;
        }, 10000));
        Color left = war.text[0].color, right = war.text[1].color;
        // Both sides can draw the same colour, and then a flip cannot be seen.
        if (left != right)
        {
            Assert.True(SpinWait.SpinUntil(() => war.leftHalf.Any(pixel => pixel.color == right) || war.rightHalf.Any(pixel => pixel.color == left), 5000));
        }
    }
}
