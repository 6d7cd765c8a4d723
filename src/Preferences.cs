/// <summary>
/// One shared static instance holds the current level number, which Program sets from its first
/// argument.
/// </summary>
public class Preferences {
	public static readonly Preferences Instance = new();
	public int Level;
}
