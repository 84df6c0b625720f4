/*
 * Holds shared settings; slot 1 is the cloud flag, 1 meaning on.
 */
using System;


public class BasicSettings
{
	public static int[] mySettings = new int[] { 0, 1 };
}
