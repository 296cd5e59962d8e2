/*
 * Each frame, this mirrors a shared Timer's triger flag onto a cash button: while it is false the
 * button is disabled, faded and shows a countdown, and once true it is enabled and the label
 * cleared. Pressing the button opens a watch-now panel, and confirming there clears triger again.
 */
using UnityEngine;
using UnityEngine.UI;

public class FreeCash: MonoBehaviour
{
    private GameObject timer;
    private Timer timerObj;
    public Text RemainigTime;
    public GameObject cashButton;  
    public GameObject WatchnowBtnPanel;    
    public GameObject WatchnowBtn;
    public GameObject closeBtn;

    void Start()
    {
        // The Timer must be found here, because Update reads timerObj every frame.
        timer = GameObject.FindGameObjectWithTag("Timer");
        timerObj = timer.GetComponent<Timer>();
    }

    void Update()
    {
        freeCashFunction();
    }

    void freeCashFunction()
    {
        if (  !timerObj.triger  )
        {            
            cashButton.GetComponent<Button>().enabled = false;
            cashButton.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.3f);

            // Casting then dividing by 60 truncates: 125 gives 2 and shows minutes, while 59 gives
            // 0 and shows "Remaining 59 Sec".
            if( (int)timerObj.remaningTime / 60 != 0)
            {
                RemainigTime.text = " " + (int)timerObj.remaningTime / 60 + " Min Remaining";                                               
            }else
            {
                RemainigTime.text = "Remaining " + (int)timerObj.remaningTime + " Sec";                          
            }
                       
        }else
        {
            cashButton.GetComponent<Button>().enabled= true;
            cashButton.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
            RemainigTime.text = string.Empty;
        }
    }

    public void buttonprees()
    {             
        WatchnowBtnPanel.SetActive(true);
    }

    public void WatchNowButtonPressed()
    {
        // Clearing triger makes the next Update disable and fade the button again.
        timerObj.triger = false;
        WatchnowBtnPanel.SetActive(false);               
    }

    public void CloseBtnPressed()
    {
        WatchnowBtnPanel.SetActive(false);
    }    
}
