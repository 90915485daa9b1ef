// Plays the engine's part: builds the scenes and runs a frame an input line.
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
  /// <summary>
  /// Last scene loaded; Frame's output starts with it and the tests read it.
  /// </summary>
  public static string Scene;

  public static void Main(string[] args)
  {
    Load(args.FirstOrDefault() ?? "FlappyStartScene");
    // Each input line is one frame; the loop ends when ReadLine returns null at end of input.
    while (Console.ReadLine() is { } line)
    {
      Console.WriteLine(Frame(line));
    }
  }

  static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

  public static void Load(string scene)
  {
    Scene = scene;
    // Clears a leftover scene request and the old scene's objects; an unknown scene name ends with
    // no objects.
    SceneManager.pending = null;
    GameObject.All.Clear();
    switch (scene)
    {
      case "FlappyStartScene":
        Add<StartDirectror>("StartDirectror");
        break;
      case "FlappyGameScene":
        Add<PlayerController>("Player").gameObject.AddComponent<Rigidbody2D>();
        Add<CameraController>("Main Camera").transform.position = new Vector3(0, 0, -10);
        Add<TextMeshProUGUI>("Score");
        Add<GameDirector>("GameDirector");
        // With Goal present, "hit Player Goal" passes this untagged object instead of a new one
        // tagged Goal.
        new GameObject("Goal");
        break;
      case "FlappyGameoverScene":
      case "FlappyEndScene":
        Add<RestartDirector>("RestartDirector");
        break;
      case "ShootingScene":
        Add<ShootingPlayerDirector>("Player").speed = 5;
        Add<ShootingBulletDirector>("Bullet");
        break;
    }
    GameObject.All.ForEach(o => o.SendMessage("Start"));
  }

  public static string Frame(string line)
  {
    var words = Input.words = line.Split(' ');
    GameObject.All.ForEach(o => o.SendMessage("Update"));
    if (words.Contains("hit"))
    {
      // For "hit Player Wall", Wall is found by name or created with that name and tag, and Player
      // gets both collision and trigger messages; if Player is missing nothing is sent.
      var other = GameObject.Find(words[^1]) ?? new GameObject(words[^1]) { tag = words[^1] };
      var touched = GameObject.Find(words[^2]);
      touched?.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
      touched?.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = other });
    }
    // The scene switch waits until this frame's messages are done.
    if (SceneManager.pending != null)
    {
      Load(SceneManager.pending);
    }
    return Scene + string.Concat(GameObject.All.Select(o =>
      $" | {o.name} ({o.transform.position.x:0.##}, {o.transform.position.y:0.##}) "
      + o.GetComponent<TextMeshProUGUI>()?.text + (o.GetComponent<Rigidbody2D>() is { } body ? "force " + body.force.y : "")));
  }
}
