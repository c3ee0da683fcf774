// Stand-in for the program's hidden-string store Module1, which is not in this project: SERT
// decodes nothing and hands the text back as it is.
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
