// Stand-in for the Appodeal ad SDK: it fetches and shows no ad, and logs what it is asked.
namespace AppodealAds.Unity.Api
{
	public class Appodeal
	{
		public static int loaded = -1;
		public static string log = "";

		public static bool isLoaded(int adTypes)
		{
			return (loaded & adTypes) != 0;
		}

		public static void show(int adTypes)
		{
			log += " show " + adTypes;
		}

		public static void hide(int adTypes)
		{
			log += " hide " + adTypes;
		}
	}
}
