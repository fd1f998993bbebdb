/*
 * Holds category and tag lists and turns them into a parameter dictionary with a fixed Version
 * entry. The getters create a list on first use, with tags starting as the single entry "ATitle",
 * and BuildFilterParameters reads through them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class FeedFilters
{
    #region fields
    private List<string> _categories;
    private List<string> _tags;
    #endregion
    #region methods
    public FeedFilters()
    {
    }
    public List<string> GetCategories()
    {
        if (this._categories == null)
            this._categories = new List<string>();
        return this._categories;
    }
    public void SetCategories(List<string> value)
    {
        this._categories = value;
    }
    /// <summary>
    /// A null tag list, whether never set or set to null, is replaced by a new list holding
    /// "ATitle"; the setters keep the caller's list by reference.
    /// </summary>
    public List<string> GetTags()
    {
        if (this._tags == null)
        {
            this._tags = new List<string>();
            this._tags.Add("ATitle");
        }
        return this._tags;
    }
    public void SetTags(List<string> value)
    {
        this._tags = value;
    }
    /// <summary>
    /// The getters never return null, so both keys are always added. Each list is joined with ';',
    /// so ["a","b"] gives "a;b" and an empty list gives "".
    /// </summary>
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
