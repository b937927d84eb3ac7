public class GameManager
{
	// True while other ads can be shown.
	public bool IsAdsPossible;
}
