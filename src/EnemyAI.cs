using UnityEngine;

// The police's chase of the player, while this is enabled
public class EnemyAI : MonoBehaviour
{
}
