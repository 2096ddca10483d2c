/*
 * Returns a copy of a string with each character XORed by the low 16 bits of n, or null when the
 * caller is from another assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string e, int n)
    {
        // Calls from a different assembly fall through to the null return.
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName) { }
        else {
            string text = e;
            StringBuilder stringBuilder = new StringBuilder();
            int i = 0;
            while (i < text.Length)
            {
                char value = text[i];
                stringBuilder.Append((char)(value ^ (char)n));
                i++;
            }
            return stringBuilder.ToString();
        }
        return null;
    }
}
