// Stand-in for the Google Analytics service: prints each event, sends nothing.
public class GoogleAnalytics
{
    public static GoogleAnalytics instance = new GoogleAnalytics();

    public void LogEvent(string category, string action) { System.Console.WriteLine(category + ": " + action); }
}
