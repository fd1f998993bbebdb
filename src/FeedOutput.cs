using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using CodeName.OBRIVIO.Amazon;
using RSSWinApp;

/// <summary>
/// A feed's files: its cached items, the outputs rendered from them, and their upload.
/// </summary>
public static class FeedOutput
{
	/// <summary>
	/// Page styles, indexed by the feed's Template (Amazon, Soldano, Leopard).
	/// </summary>
	private static readonly string[] styles = {
		"body{font-family:Arial,sans-serif;color:#111}h1{background:#232f3e;color:#f90;padding:8px}.item,.review{border-bottom:1px solid #ddd;padding:8px}",
		"body{font-family:Georgia,serif;background:#2b0f0f;color:#f3e6d0}h1,a{color:#e8b04b}.item,.review{border:1px solid #6b2b2b;margin:8px;padding:8px}",
		"body{font-family:Verdana,sans-serif;background:#f4efe1;color:#3b2f1e}h1{color:#7a5c2e}.item,.review{background:#fff;border-radius:6px;margin:8px;padding:8px}",
	};

	/// <summary>
	/// The feed's cached items, the file that XmlFeedCollection.RemoveAt deletes.
	/// </summary>
	public static string GetItemsPath(XmlFeed feed)
	{
		return Path.Combine(AppDataPaths.GetAppDataFolder(), feed.Guid + Config.DATA_EXTENSION_XML);
	}

	public static string GetOutputPath(XmlFeed feed, FileType fileType, bool article)
	{
		return Path.Combine(AppDataPaths.GetAppDataFolder(), feed.Filename + (article ? "_review." : ".") + fileType.ToString().ToLower());
	}

	/// <summary>
	/// Renders the cached items through the template into the file type and writes the output file;
	/// an article renders each item's editorial reviews. Returns the file's path.
	/// </summary>
	public static string Write(XmlChannel channel, XmlFeed feed, string template, FileType fileType, bool article)
	{
		ItemSearchResponse response = new ItemSearchResponse();
		response.LoadXML(GetItemsPath(feed));
		StringBuilder page = new StringBuilder();
		MemoryStream text = new MemoryStream();
		XmlWriterSettings settings = new XmlWriterSettings();
		settings.Indent = true;
		settings.Encoding = new UTF8Encoding(false);
		XmlWriter rss = XmlWriter.Create(text, settings);
		rss.WriteStartElement("rss");
		rss.WriteAttributeString("version", "2.0");
		rss.WriteStartElement("channel");
		rss.WriteElementString("title", feed.Title);
		rss.WriteElementString("link", channel.Url);
		rss.WriteElementString("description", feed.Description);
		foreach ( Item item in response.Items.Item )
		{
			string html = article ? string.Empty : Fill(template, item, null);
			if ( article )
			{
				foreach ( EditorialReview review in item.EditorialReviews.EditorialReview )
				{
					html += Fill(template, item, review);
				}
			}
			if ( html.Length == 0 )
			{
				continue;
			}
			page.Append(html);
			rss.WriteStartElement("item");
			rss.WriteElementString("title", item.ItemAttributes.Title);
			rss.WriteElementString("link", item.DetailPageURL);
			rss.WriteElementString("description", html);
			rss.WriteEndElement();
		}
		rss.WriteEndDocument();
		rss.Close();
		string result = Encoding.UTF8.GetString(text.ToArray());
		if ( fileType != FileType.XML )
		{
			result = string.Format("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />\n<title>{0}</title>\n<style>{1}</style>\n</head>\n<body>\n<h1>{0}</h1>\n<p>{2}</p>\n{3}</body>\n</html>\n",
				WebUtility.HtmlEncode(feed.Title), styles[feed.Template], WebUtility.HtmlEncode(feed.Description), page);
		}
		if ( fileType == FileType.PHP )
		{
			result = "<?php header('Content-Type: text/html; charset=utf-8'); ?>\n" + result;
		}
		string path = GetOutputPath(feed, fileType, article);
		File.WriteAllText(path, result);
		return path;
	}

	private static string Fill(string template, Item item, EditorialReview review)
	{
		StringBuilder text = new StringBuilder(template);
		text.Replace("{Title}", WebUtility.HtmlEncode(item.ItemAttributes.Title));
		text.Replace("{DetailPageURL}", WebUtility.HtmlEncode(item.DetailPageURL));
		text.Replace("{ASIN}", item.ASIN);
		text.Replace("{ImageURL}", WebUtility.HtmlEncode(item.ImageSets.ImageSet.MediumImage.URL));
		text.Replace("{ListPrice}", WebUtility.HtmlEncode(item.ItemAttributes.ListPrice.FormattedPrice));
		text.Replace("{LowestNewPrice}", WebUtility.HtmlEncode(item.OfferSummary.LowestNewPrice.FormattedPrice));
		text.Replace("{AverageRating}", item.CustomerReviews.AverageRating.ToString());
		if ( review != null )
		{
			text.Replace("{Source}", WebUtility.HtmlEncode(review.Source));
			text.Replace("{Content}", review.Content);
		}
		return text.ToString();
	}

	/// <summary>
	/// Sends the file to the channel's FTP account and, on success, stamps the feed's last upload.
	/// Returns the server's reply or the error.
	/// </summary>
	public static string Upload(XmlChannel channel, XmlFeed feed, string path)
	{
		XmlFtp ftp = channel.Ftp;
		FtpUploader uploader = new FtpUploader("ftp://" + ftp.HostName, ftp.HostPort, ftp.Passived, ftp.Username, AppDataPaths.SwapNibblesDecode(ftp.Password));
		string result = null;
		if ( uploader.UploadFile(ftp.RootPath, Path.GetFileName(path), File.ReadAllBytes(path), ref result) )
		{
			feed.LastUploadTimeStamp = DateTime.UtcNow.Ticks;
		}
		return result;
	}
}
