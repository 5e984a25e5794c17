/*
 * xUnit tests that drive the game through Program.Frame, each starting from a freshly loaded
 * scene, and check fish, bubble and seaweed positions, the ground's texture offset and the score
 * text.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    public GameTests() => Program.LoadScene();

    /// <summary>
    /// Moves the first T to from before any frame, runs one frame per character ('1' holds Fire1),
    /// then looks T up again, so after a reload it returns the new instance.
    /// </summary>
    static T Play<T>(string frames = "", Vector3? from = null) where T : Component
    {
        if (from is Vector3 p) Play<T>().transform.position = p;
        foreach (var c in frames) Program.Frame(c == '1');
        return Component.FindObjectOfType<T>();
    }

    [Fact]
    public void Swimming() => Assert.True(Play<Fish>("0").transform.position.y < 0 && Play<Fish>("1").transform.position.y > 0);

    [Fact]
    public void LeavingTheWater() => Assert.True(Play<Fish>() != Play<Fish>("0", new(-5, -7, 0)) && Play<Fish>() != Play<Fish>("1", new(-5, 7, 0)));

    [Fact]
    public void BubblesAndScore()
    {
        Assert.InRange(Play<Bubble>("0", new(-5, 9.99f, 0)).transform.position.y, -18, -8);
        Play<Bubble>("00", new(-5, 0, 0));
        Assert.Equal("Score :4", Play<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void Ground() => Assert.Equal(0.2, Play<Renderer>("00").material.GetTextureOffset("_MainTex").x, 5);

    [Fact]
    public void Seaweed()
    {
        Assert.Equal(15, Play<MoveLeft>("0", new(-14.95f, 0, 0)).transform.position.x);
        Assert.NotSame(Play<MoveLeft>(), Play<MoveLeft>("0", new(-5, 0, 0)));
    }
}
