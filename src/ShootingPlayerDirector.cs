/*
 * Moves the object each frame by raw axis input times speed and frame time.
 */
using UnityEngine;

public class ShootingPlayerDirector : MonoBehaviour
{
  public float speed;
  Vector3 dir;

  void Update()
  {
    float x = Input.GetAxisRaw("Horizontal");
    float y = Input.GetAxisRaw("Vertical");

    dir = new Vector3(x, y, 0) * speed * Time.deltaTime;
    transform.position += dir;
  }

  private void OnTriggerEnter2D(Collider2D border)
  {
    if (border.gameObject.tag == "Border")
    {
      // Reverses the last step so the object backs off a Border.
      transform.position -= dir;
    }
  }
}
