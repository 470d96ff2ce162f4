using UnityEngine;

// Marks a control button while its controls hint is shown
public class BtnTut : MonoBehaviour
{
}
