/*
 * Pans the camera between two fixed screens and swaps which arrow buttons are shown; the Vector2
 * becomes a position with z set to 0.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour
{
    public GameObject Camera;
    public GameObject rButton1;
    public GameObject rButton2;
    public GameObject lButton1;
    public GameObject lButton2;

    public void SwitchRight()
    {
        // The right view sits 27.3 units along x, and SwitchLeft returns the camera to the origin.
        Camera.transform.position = new Vector2(27.3f,0f);
        rButton1.SetActive(false);
        rButton2.SetActive(true);
        lButton2.SetActive(true);
        lButton1.SetActive(false);
    }
    public void SwitchLeft()
    {
        Camera.transform.position = new Vector2(0f, 0f);
        rButton1.SetActive(true);
        rButton2.SetActive(false);
        lButton1.SetActive(true);
        lButton2.SetActive(false);
    }
}
