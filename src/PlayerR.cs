/// <summary>
/// Holds a player's coin count, which starts at zero and setCoins overwrites.
/// </summary>
public class PlayerR {
	public int coins=0;

	public void setCoins(int c){
		coins=c;
	}
}
