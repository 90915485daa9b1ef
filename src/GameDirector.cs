using UnityEngine;

public class GameDirector : MonoBehaviour
{
  GameObject player;
  GameObject score;

  // Start is called before the first frame update
  void Start()
  {
    player = GameObject.Find("Player");
    score = GameObject.Find("Score");
  }

  // Update is called once per frame
  void Update()
  {
    // Ten score points per world unit travelled right, so x = 12.34 gives 123 and shows "Score:
    // 0123".
    int pos = (int)(player.transform.position.x * 10);

    // D4 pads to at least four digits, and a fifth digit just widens the text.
    score.GetComponent<TMPro.TextMeshProUGUI>().text = "Score: " + pos.ToString("D4");
  }
}
