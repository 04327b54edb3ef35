/// <summary>
/// An enum with a single member, MENU, whose value is zero.
/// </summary>
public enum GameState {
	MENU
}
