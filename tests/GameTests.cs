/*
 * Drives Host as Main does, loading a scene and then feeding frame lines, and checks the resulting
 * scene name and object state read from the shared static object list.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
  /// <summary>
  /// Returns null when no object has the name; the scene test passes an empty name because it only
  /// checks Host.Scene.
  /// </summary>
  static GameObject Run(string scene, string name, params string[] lines)
  {
    Host.Load(scene);
    foreach (var line in lines)
    {
      Host.Frame(line);
    }
    return GameObject.Find(name);
  }

  [Theory]
  [InlineData("FlappyStartScene", "click", "FlappyGameScene")]
  [InlineData("FlappyStartScene", "", "FlappyStartScene")]
  [InlineData("FlappyGameScene", "hit Player Wall", "FlappyGameoverScene")]
  [InlineData("FlappyGameScene", "hit Player Border", "FlappyGameoverScene")]
  [InlineData("FlappyGameScene", "hit Player Goal", "FlappyEndScene")]
  [InlineData("FlappyGameScene", "hit Player Rock", "FlappyGameScene")]
  [InlineData("FlappyEndScene", "click", "FlappyStartScene")]
  public void FrameLoadsTheNextScene(string scene, string line, string next)
  {
    Run(scene, "", line);
    Assert.Equal(next, Host.Scene);
  }

  [Fact]
  public void PlayerFliesRightAndAClickLiftsIt()
  {
    var player = Run("FlappyGameScene", "Player", "click", "", "");
    Assert.Equal(0.15, player.transform.position.x, 3);
    Assert.Equal((680f, 60), (player.GetComponent<Rigidbody2D>().force.y, Application.targetFrameRate));
    var camera = GameObject.Find("Main Camera").transform.position;
    // The camera should follow the player's x while keeping the z of -10 that Load gives it.
    Assert.Equal((player.transform.position.x, -10f), (camera.x, camera.z));
    Assert.Equal("Score: 0001", GameObject.Find("Score").GetComponent<TMPro.TextMeshProUGUI>().text);
  }

  [Fact]
  public void ShootingPlayerMovesByAxesAndBacksOffABorder()
  {
    var player = Run("ShootingScene", "Player", "right up hit Player Wall", "left hit Player Border", "down").transform.position;
    // Speed 5 from Load times the fixed deltaTime of 1/60 is one step; the expected end is one
    // step right and none up.
    Assert.Equal((5f / 60, 0f), (player.x, player.y));
  }

  [Fact]
  public void BulletGoesOnlyAtBorderBullet()
  {
    Assert.NotNull(Run("ShootingScene", "Bullet", "hit Bullet Border"));
    Host.Frame("hit Bullet BorderBullet");
    Assert.Null(GameObject.Find("Bullet"));
  }
}
