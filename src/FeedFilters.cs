using System;
using System.Collections.Generic;
using System.Linq;

public sealed class FeedFilters
{
    #region fields
    private List<string> _title;
    private List<string> _link;
    #endregion
    #region methods
    public FeedFilters()
    {
    }
    public List<string> GetCategories()
    {
        if (this._title == null)
            this._title = new List<string>();
        return this._title;
    }
    public void SetCategories(List<string> value)
    {
        this._title = value;
    }
    public List<string> GetTags()
    {
        if (this._link == null)
        {
            this._link = new List<string>();
            this._link.Add("ATitle");
        }
        return this._link;
    }
    public void SetTags(List<string> value)
    {
        this._link = value;
    }
    public Dictionary<string, string> BuildFilterParameters()
    {
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add("Version", "1.0");
        if (this.GetCategories() != null)
            dic.Add("NodeSettingTitle", string.Join(";", this.GetCategories().ToArray()));
        if (this.GetTags() != null)
            dic.Add("NodeSettingLinkString", string.Join(";", this.GetTags().ToArray()));
        return dic;
    }
    #endregion
}
