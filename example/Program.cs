class Program
{
    [System.STAThread]
    static void Main()
    {
        System.Console.WriteLine(unvell.ReoScript.Prompt.ShowDialog("Your name:", "Example"));
    }
}
