using UnityEngine;

/// <summary>
/// Runs the cash cooldown and sets triger when it ends; clearing triger starts it again.
/// </summary>
public class Timer: MonoBehaviour
{
    private const float cooldown = 300f;
    public bool triger;
    public float remaningTime = cooldown;

    void Update()
    {
        if (!triger)
        {
            if (remaningTime <= 0)
            {
                remaningTime = cooldown;
            }
            remaningTime -= Time.deltaTime;
            triger = remaningTime <= 0;
        }
    }
}
