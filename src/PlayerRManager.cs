/// <summary>
/// Static slot for the current player; Store.UpdateStore throws while it stays null.
/// </summary>
public class PlayerRManager {
	public static PlayerR player=null;
}
