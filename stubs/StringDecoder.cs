// Stand-in for the program's string decoder, whose encoded table is not part of this source.
// It decodes nothing: each id gives a text of its own, made from the id.
public static class StringDecoder
{
    public static string GetString(int id)
    {
        return "str" + id.ToString("x8");
    }
}
