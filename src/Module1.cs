/*
 * Stand-in for the program's decoder of its hidden strings: SERT hands back the text it is given,
 * unchanged, and decodes nothing.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
