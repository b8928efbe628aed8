// Stand-in: the outside custom controls library's HTML view (EvteTo.CustomControls.HtmlView), called members only.
// There is no browser engine under Mono: the view reads the page (res://<module>/<page> from a module found by
// WinUserCall, or a file), shows its text in paragraphs and its links as clickable links. Every navigation, the
// programmatic one and each link click, first raises Navigating with the URL; a handler may cancel it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvteTo.CustomControls.Win32;

namespace EvteTo.CustomControls
{
   public class HtmlView : UserControl
   {
      public delegate void OnNavigating(WebBrowserNavigatingEventArgs e);

      public event OnNavigating Navigating;

      private readonly FlowLayoutPanel mPage;
      private string mDocumentText = string.Empty;
      private Uri mCurrentUrl;

      public HtmlView()
      {
         mPage = new FlowLayoutPanel();
         mPage.Dock = DockStyle.Fill;
         mPage.FlowDirection = FlowDirection.TopDown;
         mPage.WrapContents = false;
         mPage.AutoScroll = true;
         mPage.BackColor = Color.White;
         mPage.Padding = new Padding(8);
         mPage.Resize += delegate { FitParagraphs(); };
         Controls.Add(mPage);
      }

      /// <summary>The object the page's scripts may call; kept for the page, no script engine runs here.</summary>
      public object ScriptingObject { get; set; }

      public bool ScrollBarsEnabled
      {
         get { return mPage.AutoScroll; }
         set { mPage.AutoScroll = value; }
      }

      /// <summary>The HTML shown; setting it shows the new page without a navigation.</summary>
      public string DocumentText
      {
         get { return mDocumentText; }
         set
         {
            mDocumentText = value ?? string.Empty;
            Render(mDocumentText);
         }
      }

      /// <summary>The address of the page shown, null for text set through DocumentText.</summary>
      public Uri Url
      {
         get { return mCurrentUrl; }
      }

      /// <summary>Navigates to the address: raises Navigating, and unless cancelled reads and shows the page.</summary>
      public void NavigateToURL(string url)
      {
         Navigate(new Uri(url, UriKind.RelativeOrAbsolute), url);
      }

      private void Navigate(Uri uri, string original)
      {
         if (!uri.IsAbsoluteUri)
         {
            if (mCurrentUrl == null)
            {
               throw new ArgumentException("A relative address needs a page shown first: " + original);
            }
            uri = new Uri(mCurrentUrl, original);
            original = uri.OriginalString;
         }
         WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(uri, string.Empty);
         OnNavigating h = Navigating;
         if (h != null)
         {
            h(e);
         }
         if (e.Cancel)
         {
            return;
         }
         string html = ReadPage(uri, original);
         mCurrentUrl = uri;
         DocumentText = html;
      }

      /// <summary>Reads res://module/page from the module's embedded resources, or a file: address from disk.</summary>
      private static string ReadPage(Uri uri, string original)
      {
         if (uri.Scheme == "res")
         {
            string rest = original.Substring(original.IndexOf("://", StringComparison.Ordinal) + 3);
            int slash = rest.IndexOf('/');
            string module = slash < 0 ? rest : rest.Substring(0, slash);
            string page = slash < 0 ? string.Empty : Uri.UnescapeDataString(rest.Substring(slash + 1));
            string path = WinUserCall.GetModulePath(module);
            if (path == null)
            {
               throw new FileNotFoundException("The module of the page is not available.", module);
            }
            Assembly asm = Assembly.LoadFile(Path.GetFullPath(path));
            foreach (string name in asm.GetManifestResourceNames())
            {
               if (String.Equals(name, page, StringComparison.OrdinalIgnoreCase) ||
                   name.EndsWith("." + page, StringComparison.OrdinalIgnoreCase))
               {
                  using (Stream s = asm.GetManifestResourceStream(name))
                  using (StreamReader r = new StreamReader(s, Encoding.UTF8))
                  {
                     return r.ReadToEnd();
                  }
               }
            }
            throw new FileNotFoundException("The module holds no such page.", module + "/" + page);
         }
         if (uri.IsFile)
         {
            return File.ReadAllText(uri.LocalPath);
         }
         throw new NotSupportedException("Only res: and file: pages can be shown: " + original);
      }

      private static readonly Regex sToken = new Regex(@"<(/?)([a-zA-Z0-9]+)([^>]*)>|<!--.*?-->|([^<]+)", RegexOptions.Singleline);
      private static readonly Regex sHref = new Regex("href\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);

      /// <summary>Shows the page as paragraphs: block tags start a new paragraph, headings are bold, links are links.</summary>
      private void Render(string html)
      {
         mPage.SuspendLayout();
         foreach (Control c in mPage.Controls)
         {
            c.Dispose();
         }
         mPage.Controls.Clear();

         StringBuilder text = new StringBuilder();
         List<LinkLabel.Link> links = new List<LinkLabel.Link>();
         bool bold = false;
         bool skip = false;
         string openHref = null;
         int openStart = 0;

         foreach (Match m in sToken.Matches(html))
         {
            if (m.Groups[4].Success)
            {
               if (!skip)
               {
                  string t = Regex.Replace(WebUtility.HtmlDecode(m.Groups[4].Value), @"\s+", " ");
                  if (text.Length == 0 || text[text.Length - 1] == ' ')
                  {
                     t = t.TrimStart();
                  }
                  text.Append(t);
               }
               continue;
            }
            if (!m.Groups[2].Success)
            {
               continue;
            }
            bool closing = m.Groups[1].Value == "/";
            string tag = m.Groups[2].Value.ToLowerInvariant();
            switch (tag)
            {
               case "script":
               case "style":
               case "title":
                  skip = !closing;
                  break;
               case "a":
                  if (!closing)
                  {
                     Match href = sHref.Match(m.Groups[3].Value);
                     openHref = href.Success ? (href.Groups[2].Success ? href.Groups[2].Value : href.Groups[3].Success ? href.Groups[3].Value : href.Groups[4].Value) : null;
                     openStart = text.Length;
                  }
                  else if (openHref != null)
                  {
                     LinkLabel.Link link = new LinkLabel.Link(openStart, text.Length - openStart, WebUtility.HtmlDecode(openHref));
                     if (link.Length > 0)
                     {
                        links.Add(link);
                     }
                     openHref = null;
                  }
                  break;
               case "p":
               case "div":
               case "br":
               case "li":
               case "tr":
               case "ul":
               case "ol":
               case "table":
               case "h1":
               case "h2":
               case "h3":
               case "h4":
                  AddParagraph(text, links, bold);
                  bold = !closing && tag.StartsWith("h", StringComparison.Ordinal);
                  break;
               case "b":
               case "strong":
                  break;
            }
         }
         AddParagraph(text, links, bold);
         mPage.ResumeLayout(true);
         FitParagraphs();
      }

      private void AddParagraph(StringBuilder text, List<LinkLabel.Link> links, bool bold)
      {
         string s = text.ToString();
         string trimmed = s.TrimEnd();
         if (trimmed.Trim().Length > 0)
         {
            LinkLabel label = new LinkLabel();
            label.AutoSize = true;
            label.Text = trimmed;
            label.Links.Clear();
            foreach (LinkLabel.Link l in links)
            {
               if (l.Start < trimmed.Length)
               {
                  label.Links.Add(l.Start, Math.Min(l.Length, trimmed.Length - l.Start), l.LinkData);
               }
            }
            if (bold)
            {
               label.Font = new Font(Font, FontStyle.Bold);
            }
            label.Margin = new Padding(0, 0, 0, 6);
            label.LinkClicked += OnLinkClicked;
            mPage.Controls.Add(label);
         }
         text.Length = 0;
         links.Clear();
      }

      private void FitParagraphs()
      {
         int width = Math.Max(50, mPage.ClientSize.Width - mPage.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth);
         foreach (Control c in mPage.Controls)
         {
            c.MaximumSize = new Size(width, 0);
         }
      }

      private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         string href = e.Link.LinkData as string;
         if (String.IsNullOrEmpty(href))
         {
            return;
         }
         try
         {
            Navigate(new Uri(href, UriKind.RelativeOrAbsolute), href);
         }
         catch (Exception ex)
         {
            // A page that cannot be read leaves the current page shown, as a browser shows its error page.
            System.Diagnostics.Trace.WriteLine("HtmlView: " + ex.Message);
         }
      }
   }
}
