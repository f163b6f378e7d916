/// <summary>
/// Shared sign-in flag; the status line prints it and tests reset it.
/// </summary>
public class GameVars
{
    public static bool isLoggedIn;
}
