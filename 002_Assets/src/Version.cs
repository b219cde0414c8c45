/*
 * Static constants for the program version and its display forms.
 */
using System;

public class Version
{
	//游戏起初版本
	public static long PROGRAM_VERSION = 201604250000L;
	public static string SHOW_VERSION = "1.2.2.0";
	public static int SHOW_VERSION_NUM = 1220;
}
