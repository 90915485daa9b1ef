using UnityEngine;

using UnityEngine.SceneManagement;

public class RestartDirector : MonoBehaviour
{
  // Update is called once per frame
  void Update()
  {
    // GetMouseButton is true while the button is held, so one long press that began elsewhere
    // still restarts.
    if (Input.GetMouseButton(0))
    {
      SceneManager.LoadScene("FlappyStartScene");
    }
  }
}
