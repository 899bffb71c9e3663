/*
 * Builds one self-contained HTML page from the assembly's embedded resources, loads it into a
 * WinForms WebBrowser and calls script functions in that page. LoadMapResources asks
 * GetMapResources for the page. GetMapResources uses ReadAssemblyFiles to join every embedded .css
 * and .js file and the chosen HTML template, then swaps the template's marker blocks for inline
 * style and script elements. ReloadDocument then resets the browser and writes the result, and
 * InvokeScript moves script calls onto the browser's thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Jalterex.MapControl.MapControl
{
    internal static class BrowserExtensions
    {
        /// <summary>
        /// Each start marker must come before its matching end marker in the template, since the
        /// whole span between them, markers included, is cut out and replaced.
        /// </summary>
        private const string StartCssReplacementText = "<!--cssReplacementStart-->";

        private const string EndCssReplacementText = "<!--cssReplacementEnd-->";

        private const string StartScriptReplacementText = "<!--scriptReplacementStart-->";

        /// <summary>
        /// This search text begins with a space, so the template's end marker is only found when a
        /// space precedes it.
        /// </summary>
        private const string EndScriptReplacementText = " <!--scriptReplacementEnd-->";

        private delegate object InvokeScriptDelegate(string scriptName, params object[] args);

        /// <summary>
        /// Runs the named script function in the current document and returns its result, or null
        /// when the browser is disposed or has no document. When called from another thread,
        /// Control.Invoke runs the delegate on the browser's thread and blocks until it returns.
        /// </summary>
        internal static object InvokeScript(this WebBrowser browser, string scriptName, params object[] args)
        {
            InvokeScriptDelegate invokeScriptDelegate = delegate(string scriptName1, object[] args1)
            {
                object result = null;
                if (!browser.IsDisposed)
                {
                    browser.ScriptErrorsSuppressed = true;
                    if (args1.Length > 0)
                    {
                        if (browser.Document != null)
                            result = browser.Document.InvokeScript(scriptName1, args1);
                    }
                    else
                    {
                        if (browser.Document != null)
                            result = browser.Document.InvokeScript(scriptName1);
                    }
                }
                return result;
            };

            return browser.InvokeRequired
                ? browser.Invoke(invokeScriptDelegate, scriptName, args)
                : invokeScriptDelegate.Invoke(scriptName, args);
        }

        /// <summary>
        /// Navigates to about:blank first, which MapControl's Navigating handler lets through. It
        /// then clears any existing document before assigning the new markup as DocumentText.
        /// </summary>
        internal static void ReloadDocument(this WebBrowser browser, string text = "")
        {
            browser.AllowNavigation = true;
            browser.Navigate("about:blank");
            if (browser.Document != null)
            {
                browser.Document.Write(string.Empty);
            }
            browser.DocumentText = text;
        }

        /// <summary>
        /// The template is chosen as "map" plus name, so "Main" selects
        /// "&lt;assembly&gt;.MapControl.mapMain.html". Script errors are shown only while a
        /// debugger is attached.
        /// </summary>
        internal static void LoadMapResources(this WebBrowser browser, object objectForScripting, string name)
        {
            string fileName = "map" + name;

            string html = GetMapResources(fileName);

            browser.ReloadDocument(html);
            browser.ObjectForScripting = objectForScripting;
            browser.ScriptErrorsSuppressed = !Debugger.IsAttached;
        }

        private static string GetMapResources(string mapName)
        {
            string result = string.Empty;

            Assembly assembly = Assembly.GetExecutingAssembly();
            string startsWith = $"{assembly.GetName().Name}.EmbeddedContent.";
            var resourceNames = assembly.GetManifestResourceNames();

            var css = ReadAssemblyFiles(resourceNames, startsWith, ".css");
            var script = ReadAssemblyFiles(resourceNames, startsWith, ".js");
            // If no resource matches the template name, html is empty, both marker lookups return
            // -1 and Substring throws.
            var html = ReadAssemblyFiles(resourceNames, $"{assembly.GetName().Name}.MapControl.{mapName}.html",
                ".html");

            int styleStart = html.IndexOf(StartCssReplacementText, StringComparison.InvariantCulture);
            int styleEnd = html.IndexOf(EndCssReplacementText, StringComparison.InvariantCulture);
            // Replace swaps every occurrence of the exact marked text for one style element
            // holding all CSS.
            html = html.Replace(html.Substring(styleStart, styleEnd - styleStart + EndCssReplacementText.Length),
                $"<style type=\"text/css\">{Environment.NewLine}{css}{Environment.NewLine}</style>{Environment.NewLine}");

            int scriptStart = html.IndexOf(StartScriptReplacementText, StringComparison.InvariantCulture);
            int scriptEnd = html.IndexOf(EndScriptReplacementText, StringComparison.InvariantCulture);
            result += html.Replace(
                html.Substring(scriptStart, scriptEnd - scriptStart + EndScriptReplacementText.Length),
                $"{Environment.NewLine}<script type=\"text/javascript\">{Environment.NewLine}{script}{Environment.NewLine}</script>");
            return result;
        }

        /// <summary>
        /// Sorts names with the default string comparer and keeps those with the given prefix
        /// (case-sensitive) and suffix (case-insensitive). Each kept file is read as text, wrapped
        /// in newlines, and all are joined with newlines; a missing stream yields null, which
        /// string.Join writes as empty.
        /// </summary>
        private static string ReadAssemblyFiles(IEnumerable<string> names, string startsWith, string endsWith)
        {
            return string.Join(Environment.NewLine, names
                .OrderBy(x => x)
                .Where(n => n.StartsWith(startsWith) && n.EndsWith(endsWith, StringComparison.InvariantCultureIgnoreCase))
                .Select(resourceName =>
                {
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                    {
                        if (stream == null) return null;

                        using (StreamReader textStreamReader = new StreamReader(stream))
                        {
                            var fileContent = textStreamReader.ReadToEnd();
                            return $"{Environment.NewLine}{fileContent}{Environment.NewLine}";
                        }
                    }
                }).ToArray());
        }
    }
}
