using UnityEngine;

public class CameraController : MonoBehaviour
{
  GameObject player;

  // Start is called before the first frame update
  void Start()
  {
    player = GameObject.Find("Player");
  }

  // Update is called once per frame
  void Update()
  {
    // Follows only on x, so height and depth stay where the camera was placed and the player can
    // rise or fall in view.
    transform.position =
      new Vector3(player.transform.position.x, transform.position.y, transform.position.z);
  }
}
