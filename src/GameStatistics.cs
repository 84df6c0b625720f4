/// <summary>
/// Names statistics; PlayerWrapper stores each under its enum name as key.
/// </summary>
public enum GameStatistics
{
	INAPP_PACKS_BOUGHT
}
