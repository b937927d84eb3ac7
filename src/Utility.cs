using System.Linq;

public static class Utility
{
	// num different ints from min up to max - 1, in random order.
	public static int[] MultipleRandom( int num, int min, int max )
	{
		return Enumerable.Range( min, max - min ).OrderBy( lValue => System.Random.Shared.Next() ).Take( num ).ToArray();
	}
}
