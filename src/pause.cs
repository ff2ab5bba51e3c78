/*
 * Runs the in-level pause menu and level progression for a scene. Start reads the saved "level"
 * number, shows the matching level object and marks that level "clear" in PlayerPrefs. Escape,
 * showPasuepanel and resumeButton freeze or resume time and audio, swapping the pause panel, pause
 * button and radar object, with isPause kept in step. restartButton and manuButton reset time and
 * audio before loading a scene. next2 loads "scene1" and uses the "clear" mark from Start to move
 * the saved level up by one and raise "lock".
 */
using UnityEngine;

public class pause : MonoBehaviour {
	public GameObject pausepanel;
	public GameObject pauseButton;
	public GameObject level1;
	public GameObject level2;
	public GameObject level3;
	public GameObject level4;
	public GameObject level5;
	public GameObject level6;
	public GameObject boatextra;
	public GameObject loadingimg;
	public GameObject radardisb;
		
	/// <summary>
	/// Shared by the Escape toggle and the buttons, so a button pause followed by Escape resumes
	/// instead of pausing twice.
	/// </summary>
	private bool isPause = false;
		void Start () {
		isPause = false;
		pauseButton.SetActive (true);
		radardisb.SetActive (true);
		
		// An unset "level" counts as 1. Each branch turns off the lower level objects and leaves
		// the higher ones as they are in the scene. The "levelN" clear mark is what next2 checks
		// before advancing.
		if (PlayerPrefs.GetInt("level",1)== 1) {
			level1.SetActive (true);
			PlayerPrefs.SetString ("level1", "clear");
		}
		if (PlayerPrefs.GetInt("level",1)== 2) {
			level1.SetActive (false);
			level2.SetActive (true);
			PlayerPrefs.SetString ("level2", "clear");
		}
		if (PlayerPrefs.GetInt("level",1)== 3) {
			level1.SetActive (false);
			level2.SetActive (false);
			level3.SetActive (true);
			PlayerPrefs.SetString ("level3", "clear");
		}
		if (PlayerPrefs.GetInt("level",1)== 4) {
			level1.SetActive (false);
			level2.SetActive (false);
			level3.SetActive (false);
			level4.SetActive (true);
			PlayerPrefs.SetString ("level4", "clear");
		
		}
		if (PlayerPrefs.GetInt("level",1)== 5) {
			level1.SetActive (false);
			level2.SetActive (false);
			level3.SetActive (false);
			level4.SetActive (false);
			level5.SetActive (true);
			boatextra.SetActive(false);
			PlayerPrefs.SetString ("level5", "clear");
		
		}
		if (PlayerPrefs.GetInt("level",1)== 6) {
			level1.SetActive (false);
			level2.SetActive (false);
			level3.SetActive (false);
			level4.SetActive (false);
			level5.SetActive (false);
			level6.SetActive (true);
			PlayerPrefs.SetString ("level6", "clear");	
		}		
		}
	
	// Update is called once per frame
	void Update () {
	
	// escape key to pausue
	
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// Both checks below see the new value, so exactly one of them runs per key press.
			isPause = !isPause;
			            if(isPause)
            {
                // Update still runs at timeScale zero, so Escape can unpause.
                Time.timeScale = 0f;
				radardisb.SetActive (false);
                AudioListener.pause = true;
				pausepanel.SetActive(true);
				pauseButton.SetActive (false);
				print ("ad");
				AdsManager.Instance.ShowInterstitial ();
            }

            if (!isPause)
            {
                AudioListener.pause = false;
                Time.timeScale = 1f;
				pausepanel.SetActive (false);
				pauseButton.SetActive (true);
				radardisb.SetActive (true);
                
            }

		}
		
	}
	
		// showpause
		
	public  void showPasuepanel(){
		// Setting the flag means the next Escape press resumes.
		isPause = true;
		Time.timeScale = 0f;
		AdsManager.Instance.ShowInterstitial ();
		AudioListener.pause = true;
		pauseButton.SetActive (false);
		pausepanel.SetActive (true);
		radardisb.SetActive (false);
		
		
	}
	
	public void  restartButton(){
		// Reset before reloading the current scene by index, as in manuButton.
		Time.timeScale = 1f;
		AudioListener.pause = false;
       
        loadingimg.SetActive(true);
		Application.LoadLevel(Application.loadedLevel);	
	}
	
	public void  resumeButton (){
		// Cleared so the next Escape press pauses again.
		isPause = false;
		Time.timeScale = 1f;
		AudioListener.pause = false;
		pausepanel.SetActive (false);
		pauseButton.SetActive (true);
		radardisb.SetActive (true);
	
	}
	
	public void  manuButton(){
		// timeScale survives a scene load, so it is reset here too.
		Time.timeScale = 1f;
		AudioListener.pause = false;
		loadingimg.SetActive (true);
		Application.LoadLevel ("mainmenu");
	}
        public void next2()
        {
            Application.LoadLevel("scene1");
            loadingimg.SetActive(true);
            // Only the branch for the current saved level runs. It moves "level" up by one if that
            // level's clear mark is set. A saved level of 6, or any other value without a branch,
            // leaves PlayerPrefs as they are.
            if (PlayerPrefs.GetInt("level") == 2 && PlayerPrefs.GetString("level2") == "clear")
            {
                PlayerPrefs.SetInt("level", 3);
                // "lock" is never lowered. With lock 5 and level 2, level becomes 3 and lock stays
                // 5. With lock unset (read as 0), it becomes 3.
                if (PlayerPrefs.GetInt("lock") > 3)
                {
                    PlayerPrefs.SetInt("lock", PlayerPrefs.GetInt("lock"));
                }
                else
                {

                    PlayerPrefs.SetInt("lock", 3);

                }
            }

            else if (PlayerPrefs.GetInt("level") == 3 && PlayerPrefs.GetString("level3") == "clear")
            {
                PlayerPrefs.SetInt("level", 4);
                if (PlayerPrefs.GetInt("lock") > 4)
                {
                    PlayerPrefs.SetInt("lock", PlayerPrefs.GetInt("lock"));
                }
                else
                {

                    PlayerPrefs.SetInt("lock", 4);

                }

            }

            else if (PlayerPrefs.GetInt("level") == 4 && PlayerPrefs.GetString("level4") == "clear")
            {
                PlayerPrefs.SetInt("level", 5);
                if (PlayerPrefs.GetInt("lock") > 5)
                {
                    PlayerPrefs.SetInt("lock", PlayerPrefs.GetInt("lock"));
                }
                else
                {

                    PlayerPrefs.SetInt("lock", 5);

                }
            }

            else if (PlayerPrefs.GetInt("level") == 5 && PlayerPrefs.GetString("level5") == "clear")
            {
                PlayerPrefs.SetInt("level", 6);
                if (PlayerPrefs.GetInt("lock") > 6)
                {
                    PlayerPrefs.SetInt("lock", PlayerPrefs.GetInt("lock"));
                }
                else
                {

                    PlayerPrefs.SetInt("lock", 6);

                }
            }

            else if (PlayerPrefs.GetInt("level",1) == 1)
            {
                PlayerPrefs.SetInt("level", 2);
                if (PlayerPrefs.GetInt("lock") > 2)
                {
                    PlayerPrefs.SetInt("lock", PlayerPrefs.GetInt("lock"));
                }
                else
                {

                    PlayerPrefs.SetInt("lock", 2);

                }
            }
        }
	}
