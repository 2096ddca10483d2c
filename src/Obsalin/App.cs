/*
 * What the plug-in's forms share: the list of open forms whose texts can be translated again, and
 * the debug output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static readonly List<Form> TranslateForms = new List<Form>();

        public static void Debug(string text)
        {
            System.Diagnostics.Debug.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {text}");
        }
    }
}
