// Stand-in for the Google in-app billing plug-in's product listing entry, not the plug-in's code.
public class GoogleSkuInfo
{
	public string productId;

	public string price;
}
