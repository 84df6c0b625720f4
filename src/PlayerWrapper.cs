/*
 * Reads and writes player progress in PlayerPrefs: gold coins, money spent and each GameStatistics
 * value, the last keyed by its enum name, so INAPP_PACKS_BOUGHT is stored as "INAPP_PACKS_BOUGHT".
 * A key never set reads as zero.
 */
using System;
using UnityEngine;


public class PlayerWrapper
{
	public static int getGoldCoins()
	{
		return PlayerPrefs.GetInt("GoldCoins");
	}

	public static void setGoldCoins(int coins)
	{
		PlayerPrefs.SetInt("GoldCoins", coins);
	}

	public static float getMoneySpent()
	{
		return PlayerPrefs.GetFloat("MoneySpent");
	}

	public static void setMoneySpent(float money)
	{
		PlayerPrefs.SetFloat("MoneySpent", money);
	}

	public static int getStatistic(GameStatistics statistic)
	{
		return PlayerPrefs.GetInt(statistic.ToString());
	}

	public static void setStatistic(GameStatistics statistic, int value)
	{
		PlayerPrefs.SetInt(statistic.ToString(), value);
	}
}
