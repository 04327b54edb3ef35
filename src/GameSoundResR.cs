using UnityEngine;

/// <summary>
/// An empty MonoBehaviour, so adding it to an object runs no Awake.
/// </summary>
public class GameSoundResR: MonoBehaviour {}
