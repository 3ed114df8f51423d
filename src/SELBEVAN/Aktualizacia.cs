using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using System.Windows.Forms;

namespace SELBEVAN
{
    /// <summary>
    /// Update download of the unit forms: each file is fetched over HTTP, with the user's name and
    /// password as the request's credentials, from the address in the setting "adresa_aktualizacie"
    /// of the program's .exe.config, under its own file name.
    /// </summary>
    static class Aktualizacia
    {
        internal static string adresa = ConfigurationManager.AppSettings["adresa_aktualizacie"];

        /// <summary>
        /// Runs on the form's thread_aktualizacia. Each file is written beside its old copy and
        /// replaces it only once it came whole. Progress goes to the bar (0-1000) and the result to
        /// the label through Invoke; hotovo runs on the form's thread after a good download.
        /// </summary>
        public static void stiahni(Form form, ProgressBar bar, Label label, string meno, string heslo, string[] subory,
            ResourceManager res_man, CultureInfo cul, Action hotovo)
        {
            string vysledok = "aktualizacia_hotova";
            try
            {
                for (int i = 0; i < subory.Length; i++)
                {
                    string novy = subory[i] + ".novy";
                    var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(adresa), Path.GetFileName(subory[i])));
                    request.Credentials = new NetworkCredential(meno, heslo);
                    using (var response = request.GetResponse())
                    using (var vstup = response.GetResponseStream())
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(novy)));
                        using (var vystup = File.Create(novy))
                        {
                            var buffer = new byte[8192];
                            long spolu = 0;
                            int n;
                            while ((n = vstup.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                vystup.Write(buffer, 0, n);
                                spolu += n;
                                int hodnota = (int)((i * 1000 + (response.ContentLength > 0 ? spolu * 1000 / response.ContentLength : 0)) / subory.Length);
                                form.Invoke(new EventHandler(delegate { bar.Value = Math.Min(hodnota, bar.Maximum); }));
                            }
                        }
                    }
                    if (File.Exists(subory[i])) File.Delete(subory[i]);
                    File.Move(novy, subory[i]);
                }
            }
            catch (WebException ex)
            {
                var response = ex.Response as HttpWebResponse;
                vysledok = response != null && (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                    ? "zle_meno_heslo" : "chyba_spojenia";
            }
            catch (Exception ex) when (ex is IOException || ex is UriFormatException || ex is ArgumentNullException)
            {
                vysledok = "chyba_spojenia";
            }
            finally
            {
                foreach (string subor in subory)
                    if (File.Exists(subor + ".novy")) File.Delete(subor + ".novy");
            }
            form.Invoke(new EventHandler(delegate
            {
                label.Text = res_man.GetString(vysledok, cul);
                if (vysledok == "aktualizacia_hotova")
                {
                    bar.Value = bar.Maximum;
                    hotovo?.Invoke();
                }
            }));
        }
    }
}
