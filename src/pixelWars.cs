/*
 * Two randomly coloured sides fight over a grid of sprites. Two seconds after start, a step reruns
 * itself every 0.05 seconds, scanning pixels in array order. Each pixel takes the opposing colour
 * when a randomly picked neighbour has a different colour, then both sides' counts are shown.
 */
using System.Collections.Generic;
using UnityEngine;

public class pixelWars : MonoBehaviour
{
    public SpriteRenderer[] leftHalf, rightHalf, pixels;
    public Color[] colors;
    int leftIndex, rightIndex, index, leftNum, rightNum;
    public TextMesh[] text;
    List<int> allowedNums;
    /// <summary>
    /// These offsets treat the pixels array as rows of 32, so -32 and 32 are the neighbours above
    /// and below.
    /// </summary>
    List<int> directions = new List<int> { -32, -1, 1, 32 };

    public pixelWars()
    {
        allowedNums = new List<int>();
    }
    void Awake()
    {
        // The integer Random.Range excludes its maximum, so colors needs at least 50 entries.
        leftIndex = Random.Range(0, 50);
        foreach (SpriteRenderer sprite in leftHalf)
        {
            sprite.color = colors[leftIndex];
        }
        text[0].color = colors[leftIndex];
        rightIndex = Random.Range(0, 50);
        foreach (SpriteRenderer sprite in rightHalf)
        {
            sprite.color = colors[rightIndex];
        }
        text[1].color = colors[rightIndex];
        Invoke("fighting", 2f);
    }

    void fighting()
    {
        leftNum = 0;
        rightNum = 0;
        for (int i = 0; i < pixels.Length; i++)
        {
            allowedNums.Clear();
            for (int j = 0; j < directions.Count; j++)
            {
                if (i + directions[j] >= 0 && i + directions[j] < pixels.Length)
                {
                    if (pixels[i].color == pixels[i + directions[j]].color)
                    {
                        allowedNums.Add(j);
                    } 
                }
                else
                {
                    // An off-grid neighbour counts as allowed, so picking it never flips the
                    // pixel; for example, pixel 0 picking offset -32 stays as it is.
                    allowedNums.Add(j);
                }
            }
            index = Random.Range(0, directions.Count);
            // A flip happens only when the picked in-bounds neighbour has a different colour.
            if (!allowedNums.Contains(index))
            {
                if (pixels[i].color == colors[leftIndex])
                {
                    pixels[i].color = colors[rightIndex];
                }
                else
                {
                    pixels[i].color = colors[leftIndex];
                }
            }
            if (pixels[i].color == colors[leftIndex]){
                leftNum++;
            }else{
                rightNum++;
            }
        }
        text[0].text = "Number of pixels: " + leftNum;
        text[1].text = "Number of pixels: " + rightNum;
        Invoke("fighting", 0.05f);
    }
}
