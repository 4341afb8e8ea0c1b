namespace AssemblyCSharp
{
	/// <summary>
	/// State shared by the scripts. Static, so it outlives a scene load.
	/// </summary>
	public class StaticClass
	{
		public static int coins;
		public static int score;
		public static bool movelevelpanel;
		public static bool level20;
		public static bool levelcomplete;
		public static bool gameovershashka;
		public static bool pausemenueshahk;
	}
}
