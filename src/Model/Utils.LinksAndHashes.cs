/*
 * Helpers on the static Utils class: a case-insensitive whole-word replace, lenient conversions of
 * boxed values to double, decimal and long that fall back to NaN or zero, splitting of
 * "[[...]]"-delimited link text, and rewriting of cell references between R1C1 text and the forms
 * built from AddInModel's R_Cult, C_Cult, LB and RB. The methods are independent except the last
 * pair: ToSHA512 hashes text and passes the digest to Crypt. Crypt writes the seed into the shared
 * static key array CdTH3c3sp9 before encrypting, so each call changes the key that later calls
 * start from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace TeamMateVSTO.Model
{
  public static partial class Utils
  {
    //===============================================================================
    // FUNCTION:        ReplaceWholeword
    // 
    // DESCRIPTION:     To find & replace whole word. It helps to ignore 
    //                  replacing words which are not the same
    //                  eg If we want to find all $A1 then it will eqully
    //                  replace $A10 and $A100 which we don't want
    //===============================================================================
    public static String ReplaceWholeWord(this String s, String word, String bywhat)
    {
      int index = 0;
      StringBuilder m_sb = null;
      bool prevIsLetterOrDigit = false;
      // An empty or null word returns the input unchanged before s is touched; otherwise a null s
      // throws on ToUpper.
      if (String.IsNullOrEmpty(word))
        return s;
      // Matching is done on uppercased copies so it ignores case, but characters are copied from
      // the original s, so text that is not replaced keeps its casing.
      String upper_s = s.ToUpper();
      var upper_word = word.ToUpper();
      char start_c = upper_word[0];
      m_sb = new StringBuilder();
      // The loop only runs while a full word can still fit; the tail that is too short to hold a
      // match is copied after the loop.
      while (index < s.Length - word.Length + 1)
      {
        var skip_word = false;
        Char c = upper_s[index];
        Char ch = s[index];
        // A match counts only if the previous copied character was not a letter or digit, and the
        // check below also requires that the character after it is not one. Example with word
        // "$A1" and bywhat "X" in "$A1+$A10": at 0 the next char is '+', so "X" is written; at 4
        // the next char is '0', so "$A1" is copied unchanged; the loop ends at 7 and "0" is
        // appended, giving "X+$A10".
        if (c == start_c && !prevIsLetterOrDigit && upper_s.Substring(index, upper_word.Length).Equals(upper_word))
        {
          //First char is the same
          skip_word = true;
          var startsAndEndsWithSeperator = true;
          // Reaching the end of the string counts as a separator, so a word at the very end is
          // replaced.
          if (upper_s.Length > index + upper_word.Length && Char.IsLetterOrDigit(upper_s[index + word.Length]))
            startsAndEndsWithSeperator = false;
          if (!startsAndEndsWithSeperator)
          {
            // A partial match is copied as a whole and skipped, so the scan does not restart
            // inside it.
            m_sb.Append(s.Substring(index, upper_word.Length));
            index = index + word.Length;
          }
          else
          {
            m_sb.Append(bywhat);
            index = index + word.Length;
          }
        }
        if (skip_word)
          continue;
        prevIsLetterOrDigit = Char.IsLetterOrDigit(ch);
        m_sb.Append(ch);
        index++;
      }
      // Copies the characters left after the loop stopped, for example the final "0" in the
      // example above.
      if (s.Length - index > 0)
      {
        m_sb.Append(s.Substring(index));
      }
      return m_sb.ToString();
    }

    //===============================================================================
    // FUNCTION:        ToDouble2
    //
    // DESCRIPTION:    Convert object to double
    // PARAMETERS:      obj
    //
    // RETURN VALUE:    Double
    //===============================================================================
    public static double ToDouble2(object obj)
    {
      // Only double, long, int, short, decimal and string are handled; null and any other type,
      // such as float, give NaN.
      if (obj is double)
      {
        return ((double)obj);
      }
      if (obj is long)
      {
        return ((double)((long)obj));
      }
      if (obj is int)
      {
        return ((double)((int)obj));
      }
      if (obj is short)
      {
        return ((double)((short)obj));
      }
      if (obj is decimal)
      {
        return Convert.ToDouble((decimal)obj);
      }
      if (obj is string)
      {
        double d;
        // Parses with the current culture's number format; text that does not parse also gives
        // NaN.
        if (Double.TryParse((string)obj, out d))
          return d;
      }

      return Double.NaN;
    }

    //===============================================================================
    // FUNCTION:        ToDecimal
    //
    // DESCRIPTION:    Convert object to decimal
    // PARAMETERS:      obj
    //
    // RETURN VALUE:    decimal
    //===============================================================================
    public static decimal ToDecimal(object obj)
    {
      // Null and database nulls become zero, as do unparsable strings and unhandled types.
      if ((obj == null) || (DBNull.Value.Equals(obj)))
      {
        return decimal.Zero;
      }
      if (((obj is int) || (obj is long)) || (obj is short))
      {
        return Convert.ToDecimal(obj);
      }
      if (obj is decimal)
      {
        return (decimal)obj;
      }
      if (obj is double)
      {
        // Convert.ToDecimal throws OverflowException for NaN, infinities and doubles outside
        // decimal's range.
        return Convert.ToDecimal((double)obj);
      }

      if (obj is string)
      {
        decimal d;
        if (decimal.TryParse((string)obj, out d))
          return d;
      }
      return decimal.Zero;
    }

    //===============================================================================
    // FUNCTION:        ParseStaticsHyperLink
    //
    // DESCRIPTION:     Parse the hyperlink string (input); every part
    //                  starts and ends with "[[" & "]]"
    //
    // PARAMETERS:      target
    //
    // RETURN VALUE:    Array of 6 strings (the last one may be empty),
    //                  or null when fewer than 5 parts are found
    //===============================================================================
    public static string[] ParseStaticsHyperLink(string target)
    {
      string[] saParts = null;
      int startPos, endPos, index = 0;

      saParts = new string[6];
      startPos = 0;
      endPos = 0;
      // Each pass looks for "[[" starting at the previous "]]" and then for "]]" after it. For
      // "[[a]][[b]][[c]][[d]][[e]]", the five parts a to e are read and the sixth is set to empty.
      while (index < 6)
      {
        startPos = target.IndexOf("[[", endPos);
        endPos = startPos < 0 ? -1 : target.IndexOf("]]", startPos);
        bool missing = startPos < 0 || endPos < 0;
        // A missing delimiter among the first five parts makes the whole link invalid.
        if (missing && index < 5)
          return null;
        if (missing && index == 5)
          saParts[index] = string.Empty;
        else
          saParts[index] = target.Substring(startPos + 2, endPos - startPos - 2);
        index++;
      }
      return saParts;
    }


    //===============================================================================
    // FUNCTION:        ConvertR1C1toInternational
    // 
    // DESCRIPTION:     Convert Excel R1C1 to International
    //===============================================================================
    public static string ConvertR1C1toInternational(string link)
    {
      // The patterns work on the uppercased text, so the result is uppercase throughout.
      string sreturn = link.ToUpper();
      string ssmallr = null;

      IEnumerator enumerator;

      // Generate @x once or more ( and remove ) - Absolute
      var rx = new Regex(@"(\@(([^\@])|(\@[^\@]))+\@)+", RegexOptions.Compiled | RegexOptions.Singleline);
      // The matches are collected from the string before the loop changes it; if an earlier
      // replacement already rewrote a later match, its Replace does nothing.
      enumerator = rx.Matches(sreturn).GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Match m = (Match)enumerator.Current;
          ssmallr = m.Value.Replace("@R", AddInModel.R_Cult);
          ssmallr = ssmallr.Replace("C", AddInModel.C_Cult);
          sreturn = sreturn.Replace(m.Value, ssmallr);
        }
      }
      finally
      {
        IDisposable d = enumerator as IDisposable;
        if (d != null) d.Dispose();
      }

      // Generate @C@
      var rx2 = new Regex(@"((C\@[^\@])|([^\@]C\@))+", RegexOptions.Compiled | RegexOptions.Singleline);
      enumerator = rx2.Matches(sreturn).GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Match m = (Match)enumerator.Current;
          ssmallr = m.Value.Replace("@R", AddInModel.R_Cult);
          ssmallr = ssmallr.Replace("C", AddInModel.C_Cult);
          sreturn = sreturn.Replace(m.Value, ssmallr);
        }
      }
      finally
      {
        IDisposable d = enumerator as IDisposable;
        if (d != null) d.Dispose();
      }

      // Generate RC
      var rx3 = new Regex(@"(RC[^\@])+", RegexOptions.Compiled | RegexOptions.Singleline);
      enumerator = rx3.Matches(sreturn).GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Match m = (Match)enumerator.Current;
          ssmallr = m.Value.Replace("@R", AddInModel.R_Cult);
          ssmallr = ssmallr.Replace("C", AddInModel.C_Cult);
          sreturn = sreturn.Replace(m.Value, ssmallr);
        }
      }
      finally
      {
        IDisposable d = enumerator as IDisposable;
        if (d != null) d.Dispose();
      }
      return sreturn;
    }

    public static string ConvertInternationaltoR1C1(string link)
    {
      string sreturn = null;
      string ssmallr = null;
      IEnumerator enumerator;

      // Convert []
      link = link.Replace(AddInModel.LB, "[");
      link = link.Replace(AddInModel.RB, "]");
      sreturn = link.ToUpper();

      // Generate @x@
      var rx = new Regex(string.Format(@"\@.*?\@", AddInModel.R_Cult, AddInModel.C_Cult), RegexOptions.Compiled | RegexOptions.Singleline);
      enumerator = rx.Matches(sreturn).GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Match m = (Match)enumerator.Current;
          ssmallr = m.Value.Replace(AddInModel.R_Cult, "@R");
          ssmallr = ssmallr.Replace(AddInModel.C_Cult, "C");
          sreturn = sreturn.Replace(m.Value, ssmallr);
        }
      }
      finally
      {
        IDisposable d = enumerator as IDisposable;
        if (d != null) d.Dispose();
      }

      // Generate @C@
      var rx2 = new Regex(string.Format(@"\@{1}\@", AddInModel.R_Cult, AddInModel.C_Cult), RegexOptions.Compiled | RegexOptions.Singleline);
      enumerator = rx2.Matches(sreturn).GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Match m = (Match)enumerator.Current;
          ssmallr = m.Value.Replace(AddInModel.R_Cult, "@R");
          ssmallr = ssmallr.Replace(AddInModel.C_Cult, "C");
          sreturn = sreturn.Replace(m.Value, ssmallr);
        }
      }
      finally
      {
        IDisposable d = enumerator as IDisposable;
        if (d != null) d.Dispose();
      }

      // Generate RC
      var rx3 = new Regex(string.Format(@"RC\[{0}\]C\[{1}\]", AddInModel.R_Cult, AddInModel.C_Cult), RegexOptions.Compiled | RegexOptions.Singleline);
      enumerator = rx3.Matches(sreturn).GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Match m = (Match)enumerator.Current;
          ssmallr = m.Value.Replace(AddInModel.R_Cult, "@R");
          ssmallr = ssmallr.Replace(AddInModel.C_Cult, "C");
          sreturn = sreturn.Replace(m.Value, ssmallr);
        }
      }
      finally
      {
        IDisposable d = enumerator as IDisposable;
        if (d != null) d.Dispose();
      }

      return sreturn;
    }

    // Extra make sure that if a user creates a sheet that corrupts the A1/International setting still
    // will convert correctly from R1C1
    public static string ConvertR1C1toInternational2(string link)
    {
      // Only swaps square brackets for LB and RB. This reverses the first step of
      // ConvertInternationaltoR1C1 and does not rewrite R or C.
      var sreturn = link.Replace("[", AddInModel.LB);
      sreturn = sreturn.Replace("]", AddInModel.RB);
      return sreturn;
    }


    //===============================================================================
    // FUNCTION:        ToLong
    //
    // DESCRIPTION:     Convert object to a long
    // PARAMETERS:      obj
    //
    // RETURN VALUE:    long
    //===============================================================================
    public static long ToLong(object obj)
    {
      if (((obj is int) || (obj is long)) || (obj is short))
      {
        return Convert.ToInt64(obj);
      }

      // Convert.ToInt64 rounds a double or decimal to the nearest whole number, with halves going
      // to the even neighbour (2.5 gives 2, 3.5 gives 4). It throws OverflowException when the
      // value is outside long's range.
      if (obj is double || obj is decimal)
      {
        return Convert.ToInt64(obj);
      }

      if (obj is string)
      {
        long l;
        // Only integer text parses, so "1.5" falls through to 0, as do null and unhandled types.
        if (long.TryParse((string)obj, out l))
          return l;
      }

      return 0;
    }

    //===============================================================================
    // FUNCTION:        ToStringInternational
    //
    // DESCRIPTION:     Convert object to String
    // PARAMETERS:      obj
    //
    // RETURN VALUE:    String
    //===============================================================================
    public static string ToStringInternational(object obj, bool onlyTime)
    {
      // The onlyTime flag picks between the two DateFormats patterns for dates.
      if (obj is DateTime)
      {
        if (onlyTime)
          return DateTime2String((DateTime)obj, DateFormats.STDTime);
        else
          return DateTime2String((DateTime)obj, DateFormats.STD);
      }

      // Values that IsDouble accepts with sign, decimal point and thousands separators are written
      // through DoubleToString with ukCulture; everything else goes to ToString.
      if (IsDouble(obj, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
        NumberStyles.AllowThousands, null, true))
      {
        return DoubleToString(ToDouble(obj, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
        NumberStyles.AllowThousands, (CultureInfo)null), ukCulture);
      }
      return ToString(obj);
    }


    //===============================================================================
    // FUNCTION:        Crypt
    //
    // DESCRIPTION:     Encrypt a byte[] with a key derived from a seed
    // PARAMETERS:      inputbuffer - input byte buffer
    //                  vseed - seed whose bytes are written into the key
    //
    // RETURN VALUE:    The encrypted value, Base64 encoded
    //===============================================================================
    public static String Crypt(byte[] inputbuffer, int vseed)
    {
      // BitConverter gives the four bytes of the int in the machine's byte order, so Math.Min caps
      // the loop at 4. Only the first four bytes of CdTH3c3sp9 are overwritten, and the rest keep
      // their earlier contents.
      byte[] seed = BitConverter.GetBytes(vseed);
      for (int i = 0; i < Math.Min(8, seed.Length); i++)
      {
        CdTH3c3sp9[i] = seed[i];
      }

      // CdTH3c3sp9 is passed as the key and m2FHhFyPv3 as the IV. DES here uses its default CBC
      // mode and PKCS7 padding, so output length rounds up to a multiple of 8 bytes before Base64
      // encoding.
      return (Convert.ToBase64String(DES.Create().CreateEncryptor(CdTH3c3sp9, m2FHhFyPv3).TransformFinalBlock(inputbuffer, 0, inputbuffer.Length)));
    }

    //------------------------------------------------------------------------------//
    //
    // Method called to calculate a SHA1 hash of the input.
    //
    // param name="input">string to hash
    // param name="seed">seed used to encrypt the hash
    //
    // return>
    // string value representing the hashed input value
    // /
    public static String ToSHA512(string input, int seed)
    {
      // The text is UTF-8 encoded, and a SHA-1 digest of it, not SHA-512, is computed. Its 20
      // bytes pad to 24 bytes under DES, so Crypt returns a 32-character Base64 string.
      byte[] inputBytes = (System.Text.Encoding.UTF8.GetBytes(input));
      using (System.Security.Cryptography.SHA1 hash = (System.Security.Cryptography.SHA1.Create()))
        return Crypt(hash.ComputeHash(inputBytes), seed);
    }

  }
}
