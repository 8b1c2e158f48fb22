/// <summary>
/// Shows a prompt dialog asking for a name and prints the returned string.
/// </summary>
class Program
{
    static void Main()
    {
        System.Console.WriteLine(unvell.ReoScript.Prompt.ShowDialog("Your name:", "Example"));
    }
}
