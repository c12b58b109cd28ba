// Stands in for the project's hidden-string accessors: decodes nothing; each string is empty, each flag false, each type token typeof(object).
using System;

namespace dl4pTOyHsMQbSo8Rxd
{
    public static class bymALRf1lpiBkvXQPs
    {
        public static string HlXZRyMja(int id)
        {
            return string.Empty;
        }

        public static bool m8I10DkWM(int id)
        {
            return false;
        }
    }
}

namespace AiaLOSZF5Sihl8DbPP
{
    public static class ncplWG0rApaRu1tKWM
    {
        public static string Uazk86sKXrQzGfKo1A(int id)
        {
            return string.Empty;
        }
    }
}

namespace OZxTKXuvsl9D34LWhP
{
    public static class eUSyMrHINaKJgywaWM
    {
        public static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int id)
        {
            return typeof(object).TypeHandle;
        }
    }
}

// The other accessor shapes that the resource classes call unqualified (global namespace): each decodes nothing.
public class HiddenStrings
{
    public static string Get(int id) { return string.Empty; }
    public static string Decode(int id) { return string.Empty; }
    public static string Decrypt(int id) { return string.Empty; }
    public static string GetString(int id) { return string.Empty; }
}

public static class StringProtection
{
    public class StringStore : HiddenStrings { }
    public class StringTable : HiddenStrings { }
    public class StringDecoder : HiddenStrings { }
}

public static class Protection
{
    public class StringTable : HiddenStrings { }
    public class StringDecoder : HiddenStrings { }
    public class StringDecryptor : HiddenStrings { }
}

public static class StringDecoder
{
    public class Strings : HiddenStrings { }
}

public static class ProtectedStrings
{
    public class StringTable : HiddenStrings { }
}

public static class ObfuscatedStrings
{
    public class StringTable : HiddenStrings { }
}

public class DataConstants : HiddenStrings { }

public class EncodedStrings : HiddenStrings { }

public static class LocalizationUtils
{
    public static string Instance(int id, int key)
    {
        return string.Empty;
    }
}

public static class BResource
{
    public static string XloZ4fEaF
    {
        get { return string.Empty; }
    }
}

public static class ax
{
    public static string bymXTZ8YuiC
    {
        get { return string.Empty; }
    }
}

public static class NStringResources
{
    public static string W9Kv53PagA
    {
        get { return string.Empty; }
    }
}

// Named by src/Model/Utils.CloneAndClipboard.cs through `using TeamMateVSTO.MagicLibrary;`: numbered strings, none decoded.
namespace TeamMateVSTO.MagicLibrary
{
    public static class MagicLib
    {
        public static string GetMagic060() { return string.Empty; }
        public static string GetMagic061() { return string.Empty; }
        public static string GetMagic068() { return string.Empty; }
        public static string GetMagic069() { return string.Empty; }
        public static string GetMagic070() { return string.Empty; }

        public static class ExcelDate
        {
            public static string GetMagic071() { return string.Empty; }
        }
    }
}

// Named by src/Analytics/AddinError.cs as Analytics.AnalyzerCodegenBridge.__Methods: decodes nothing.
namespace Analytics
{
    public static class AnalyzerCodegenBridge
    {
        public static class __Methods
        {
            public static string HlXZRyMja(int id)
            {
                return string.Empty;
            }
        }
    }
}
