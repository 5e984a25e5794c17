/*
 * Counts a score and shows it in this object's Text; the count rises each frame and on each bubble
 * hit.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreKeeper : MonoBehaviour
{
    private int _currentScore;

    public void incrementScore()
    {
        _currentScore++;

        Text txt = GetComponent<Text>();

        txt.text = "Score :" + _currentScore.ToString();
    }
    
    private void Update()
    {
        incrementScore();
    }
}
