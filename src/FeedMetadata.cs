using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public sealed class FeedMetadata
{
    #region fields
    private List<string> _authors;
    private List<string> _keywords;
    private string _title;
    private string _link;
    private string _description;
    private string _copyright;
    #endregion
    #region methods
    public FeedMetadata()
    {
    }
    public string GetTitle()
    {
        return this._title;
    }
    public void SetTitle(string value)
    {
        this._title = value;
    }
    public string GetLink()
    {
        return this._link;
    }
    public void SetLink(string value)
    {
        this._link = value;
    }
    public string GetDescription()
    {
        return this._description;
    }
    public void SetDescription(string value)
    {
        this._description = value;
    }
    /// <summary>
    /// Creates a one-entry author list on first read. Setting null makes the next read create it
    /// again. A list passed to SetAuthors is kept by reference, so later changes by the caller show
    /// up here.
    /// </summary>
    public List<string> GetAuthors()
    {
        if (this._authors == null)
        {
            List<string> list = new List<string>();
            list.Add(StringDecoder.GetString(-389665456));
            this._authors = list;
        }
        return this._authors;
    }
    public void SetAuthors(List<string> value)
    {
        this._authors = value;
    }
    public List<string> GetKeywords()
    {
        if (this._keywords == null)
        {
            List<string> list = new List<string>();
            list.Add("ATitle");
            this._keywords = list;
        }
        return this._keywords;
    }
    public void SetKeywords(List<string> value)
    {
        this._keywords = value;
    }
    public string GetCopyright()
    {
        return this._copyright;
    }
    public void SetCopyright(string value)
    {
        this._copyright = value;
    }
    public Dictionary<string, string> BuildQueryParameters()
    {
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add("Version", StringDecoder.GetString(-389665430));
        if (this.GetTitle() != null)
            dic.Add(StringDecoder.GetString(-389665419), this.GetTitle());
        if (this.GetLink() != null)
            dic.Add(StringDecoder.GetString(-389665404), this.GetLink());
        if (this.GetDescription() != null)
            dic.Add(StringDecoder.GetString(-389665388), this.GetDescription());
        if (this.GetAuthors() != null)
        {
            List<string> authors = new List<string>();
            // Each author is percent-encoded before joining with ';', so a ';' inside a name
            // becomes "%3B" and cannot be mistaken for a separator; the keywords below are joined
            // unencoded.
            foreach (string author in this.GetAuthors())
                authors.Add(AppDataPaths.UrlEncode(author));
            dic.Add(StringDecoder.GetString(-389665371), string.Join(";", authors.ToArray()));
        }
        if (this.GetKeywords() != null)
            dic.Add("NodeSettingLinkString", string.Join(";", this.GetKeywords().ToArray()));
        if (this.GetCopyright() != null)
            dic.Add(StringDecoder.GetString(-389665350), this.GetCopyright());
        return dic;
    }
    #endregion
}
