/*
 * On the first entry of an object tagged sandInCircle, levels 4, 5 and 9 get a delayed completion.
 * Two seconds later the coroutine flags the GameManager object's component complete with the
 * current level, then sends it LevelComplete.
 */
using UnityEngine;
using System.Collections;

public class LevelEnd : MonoBehaviour {

    private GameManager gameManager;
    public bool flag = true;
	
    
    void OnTriggerEnter(Collider col)
    {
        

        if (col.gameObject.tag == "sandInCircle")
        {
            Debug.Log("Level 4 ended ");

            // Cleared after the first matching entry on any level, so repeat entries do nothing
            // and other levels never report completion.
            if (flag)
            {
                if (col.gameObject.tag == "sandInCircle")
                {
                    if (Preferences.Instance.Level == 4)
                    {
                        StartCoroutine(wait());
                    }
                    else if (Preferences.Instance.Level == 5)
                    {
                        StartCoroutine(wait());
                    }
                    else if (Preferences.Instance.Level == 9)
                    {
                        StartCoroutine(wait());
                    }
                    Debug.Log("Sending lvl complete");
                  

                    flag = false;
                }
            }
        }
    }


	IEnumerator wait()
    {
        yield return new WaitForSeconds(2);
        gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();

        gameManager.LevelIsComplete = true;
        gameManager.LevelNmber = Preferences.Instance.Level;
        GameObject.Find("GameManager").SendMessage("LevelComplete");
    }
}
