// The start of DravoRia. On a device, Android creates MainApplication and starts the MainLauncher activity;
// this program plays that part on the Android stand-in (stubs/Android) and no more. It starts the app, then
// reads one command a line from standard input and prints the screen after each (see README.md).
using System;
using System.Collections.Generic;
using System.Text;
using Android.Host;

namespace DravoRia.Host
{
    static class Program
    {
        static int Main()
        {
            // Starts the app and prints its first screen before any command is read.
            AndroidHost.StartApp(typeof(com.GarriLio.DravoRia.MainApplication));
            Console.WriteLine(AndroidHost.Screen());
            string line;
            // The loop ends once no activity is current (the app has ended) or standard input runs
            // out, where ReadLine gives null.
            while (AndroidHost.Current != null && (line = Console.ReadLine()) != null)
            {
                List<string> words = Split(line);
                // A blank or whitespace-only line gives no words, so it is skipped and the screen
                // is not printed again.
                if (words.Count == 0)
                    continue;
                // Only the command name is case-insensitive; its arguments keep their case.
                string command = words[0].ToLowerInvariant();
                if (command == "quit")
                    break;
                try
                {
                    // Run gets the raw line as well, because tap and type read their text with
                    // Rest, which keeps inner spaces as typed; quotes stay in that text, so type
                    // name "a b" types the quotes too.
                    Run(command, words, line);
                }
                catch (Exception ex)
                {
                    // Missing arguments (words[1] on a one-word line) land here as well. A wrapped
                    // exception shows its inner message, and the screen is still printed after it.
                    Console.WriteLine("error: " + (ex.InnerException ?? ex).Message);
                }
                Console.WriteLine(AndroidHost.Screen());
            }
            if (AndroidHost.Current == null)
                Console.WriteLine("The app has ended.");
            return 0;
        }

        static void Run(string command, List<string> words, string line)
        {
            switch (command)
            {
                case "screen":
                    AndroidHost.RunUntilIdle();
                    break;
                case "tap":
                    AndroidHost.Tap(Rest(line, 1));
                    break;
                case "type":
                    AndroidHost.Type(words[1], Rest(line, 2));
                    break;
                case "swipe":
                    // Direction is forward unless a third word starts with prev in any case: swipe
                    // pager Previous goes back, while swipe pager and swipe pager back go forward.
                    AndroidHost.Swipe(words[1], words.Count < 3 || !words[2].StartsWith("prev", StringComparison.OrdinalIgnoreCase));
                    break;
                case "js":
                    object result = AndroidHost.Js(words[1], words.GetRange(2, words.Count - 2).ToArray());
                    if (result != null)
                        Console.WriteLine("js result: " + result);
                    break;
                case "link":
                    AndroidHost.Link(words[1]);
                    break;
                case "back":
                    AndroidHost.Back();
                    break;
                case "start":
                    var extras = new Dictionary<string, string>();
                    // Each pair is split at its first '=', so a=b=c gives key a and value b=c.
                    // Pairs with no '=' or with '=' first are dropped, and a later duplicate key
                    // overwrites.
                    foreach (string pair in words.GetRange(2, words.Count - 2))
                    {
                        int eq = pair.IndexOf('=');
                        if (eq > 0)
                            extras[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                    }
                    AndroidHost.Start(words[1], extras);
                    break;
                case "html":
                    AndroidHost.SaveHtml(words[1]);
                    break;
                default:
                    // Unknown commands print this help, and the screen is printed after it as
                    // usual.
                    Console.WriteLine("commands: screen, tap ID, type ID TEXT, swipe ID [next|prev], js METHOD ARGS..., link URL, back, start ACTIVITY [key=value ...], html FILE, quit");
                    break;
            }
        }

        /// <summary>
        /// The line after its first n words, as typed.
        /// </summary>
        static string Rest(string line, int n)
        {
            // Only the space character separates words here, not tabs. Rest("type name  John
            // Smith", 2) drops type, then name, then trims, giving "John Smith"; with fewer than n
            // words the result is empty.
            string rest = line.TrimStart();
            for (int i = 0; i < n; i++)
            {
                int space = rest.IndexOf(' ');
                rest = space < 0 ? string.Empty : rest.Substring(space + 1).TrimStart();
            }
            return rest;
        }

        /// <summary>
        /// Splits a command line into words; "double quotes" keep spaces in one word.
        /// </summary>
        static List<string> Split(string line)
        {
            var words = new List<string>();
            var word = new StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                // Quote marks are dropped but set any, so "" yields an empty word and ab"c d"
                // yields one word, abc d; an unclosed quote keeps the rest of the line in one
                // word.
                if (c == '"') { quoted = !quoted; any = true; }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any) words.Add(word.ToString());
                    word.Clear();
                    any = false;
                }
                else { word.Append(c); any = true; }
            }
            if (any) words.Add(word.ToString());
            return words;
        }
    }
}
