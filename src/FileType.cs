/// <summary>
/// Enumerates three file kinds, whose members take the default values 0, 1 and 2.
/// </summary>
public enum FileType { XML, HTM, PHP };
