/*
 * Provides Info, Warn and Error methods that accept any object and have empty bodies, so calls
 * record nothing.
 */
using Java.IO;
using FMProMobileLibrairie;
using Android.Util;
using System.Security.Cryptography;

namespace Com.Lorlemex.Rplusm.App
{public static class Log
{
	public static void Info (object o)
	{
	}
	
	public static void Warn (object o)
	{
	}
	
	public static void Error (object o)
	{
	}
}
}
