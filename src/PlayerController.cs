/*
 * Each frame moves the object right by a fixed step and pushes it up on a left click; hitting a
 * Wall or Border tag loads the game-over scene, hitting Goal the end scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerController : MonoBehaviour
{
  Rigidbody2D rigid2D;
  GameObject goal;

  float jumpForce = 680f;
  float speed = 0.05f;

  // Start is called before the first frame update
  void Start()
  {
    Application.targetFrameRate = 60;

    rigid2D = GetComponent<Rigidbody2D>();
    goal = GameObject.Find("Goal");
  }

  // Update is called once per frame
  void Update()
  {
    if (Input.GetMouseButtonDown(0))
    {
      rigid2D.AddForce(transform.up * jumpForce);
    }

    // Per-frame step, so horizontal speed follows the 60 fps target.
    transform.Translate(Vector3.right * speed);
  }

  void OnCollisionEnter2D(Collision2D collision)
  {
    if (collision.gameObject.tag == "Wall")
    {
      SceneManager.LoadScene("FlappyGameoverScene");
    }

    if (collision.gameObject.tag == "Border")
    {
      SceneManager.LoadScene("FlappyGameoverScene");
    }

    if (collision.gameObject == goal)
    {
      SceneManager.LoadScene("FlappyEndScene");
    }
  }
}
