/*
 * Destroys its own object when its trigger touches one tagged BorderBullet.
 */
using UnityEngine;

public class ShootingBulletDirector : MonoBehaviour
{


  private void OnTriggerEnter2D(Collider2D collision)
  {
    if (collision.gameObject.tag == "BorderBullet")
    {
      Destroy(this.gameObject);
    }
  }
}
