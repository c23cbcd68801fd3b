// Stand-in for the Vungle ad service, which is not rebuilt: asked for an ad, it writes one line saying
// so and shows nothing.
using System;

public static class Vungle
{
	public static void playAd()
	{
		Console.WriteLine("Ad service stand-in: an ad was asked for");
	}
}
