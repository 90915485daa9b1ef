using UnityEngine;
using UnityEngine.SceneManagement;

public class StartDirectror : MonoBehaviour
{
  // Update is called once per frame
  void Update()
  {
    // Any frame with the left button held starts the game, with no edge detection.
    if (Input.GetMouseButton(0))
    {
      SceneManager.LoadScene("FlappyGameScene");
    }
  }
}
