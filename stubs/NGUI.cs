// Plain stand-ins for NGUI's widgets: they draw nothing and keep what the script sets.
public class UILabel
{
	public string text;
}

public class UISprite { }
