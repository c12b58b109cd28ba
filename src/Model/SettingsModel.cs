/*
 * Holds plain model types: a tree of tool run results, an item that sorts by its value with a
 * random suffix, RSA helpers that encrypt a string with a certificate's public key and decrypt it
 * with a private key loaded from a resource, a delimited-text row writer, and holders for column,
 * test property and transaction score settings. The types do not call one another except through
 * the cryptography helpers and the writer's inherited quoting settings.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace TeamMateVSTO.Model
{
  public class  ToolRunResult
  {
    public ToolRunResult(string toolName, string hyperlink, long? recordsCount)
    {
      SubTools = new List<ToolRunResult>();
      ToolName = toolName;
      Hyperlink = hyperlink;
      // A negative count becomes 0 and a non-negative one is kept, while null stays null because
      // the check treats it as 0; for example -5 gives 0, 12 gives 12 and null gives null.
      RecordsCount = (recordsCount ?? 0) < 0 ? 0 : recordsCount;
    }

    public string ToolName { get; private set; }
    public string ToolComment { get; set; }
    public string Hyperlink { get; private set; }
    public long? RecordsCount { get; set; }
    public List<ToolRunResult> SubTools { get; private set; }

  }

  public class CompareItem : IComparable<CompareItem>
  {
    /// <summary>
    /// The value text is followed by the number's text, so "a" with rnd 0.25 gives "a0.25"; items
    /// with equal values are then ordered by the text of rnd.
    /// </summary>
    public string SortValue => $@"{value}{rnd}";
    /// <summary>
    /// The comparison is on strings, not numbers, and other must not be null because its SortValue
    /// is read.
    /// </summary>
    public int CompareTo(CompareItem other) => SortValue.CompareTo(other.SortValue);
  
    public int index;
    public double rnd;
    public string value;
  }

  public static class CryptoHelper
  {
    /// <summary>
    /// Reads the first certificate in the .cer file under the install folder, encrypts the UTF-8
    /// bytes with RSA OAEP-SHA1, returns Base64 and copies it to the clipboard; any exception gives
    /// an empty string, including a clipboard failure after encryption succeeded.
    /// </summary>
    public static string EncryptUsingCertificate(string data) {
      try {
        byte[] dataToEncrypt = System.Text.Encoding.UTF8.GetBytes(data);
        string certPath = System.IO.Path.Combine(AddInModel.GetAppInstalledPath(), "crt\\teammatepubkey.cer");
        System.Security.Cryptography.X509Certificates.X509Certificate2Collection cer = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
        cer.Import(certPath);
        System.Security.Cryptography.X509Certificates.X509Certificate2 cert = cer[0];
        
        var encryptedData = "";
        using (System.Security.Cryptography.RSA rsa = (System.Security.Cryptography.RSA)cert.PublicKey.Key) {
          // OAEP limits input length by key size, so a longer string throws here and the method
          // returns "".
          encryptedData = Convert.ToBase64String(rsa.Encrypt(dataToEncrypt, System.Security.Cryptography.RSAEncryptionPadding.OaepSHA1));
        } 
        System.Windows.Clipboard.SetText(encryptedData);
        return encryptedData;
      }
      catch (Exception) {
      }
      return "";
    }

    /// <summary>
    /// Decodes Base64, imports the certificate with its private key from the resource and decrypts
    /// with the same padding as EncryptUsingCertificate; it returns null when the key is missing or
    /// any step throws.
    /// </summary>
    public static string DecryptUsingCertificate(string data) {
      try {
        byte[] dataToDecrypt = Convert.FromBase64String(data);
        var password = "49655158639726240534937313164504";
        System.Security.Cryptography.X509Certificates.X509Certificate2Collection col = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
        col.Import(Resources.tmacertkey, password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable | System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);
        System.Security.Cryptography.X509Certificates.X509Certificate2 cert = new System.Security.Cryptography.X509Certificates.X509Certificate2();
        cert = col[0];
        if (!cert.HasPrivateKey) {
          return null;
        }
        var key = cert.PrivateKey;
        System.Security.Cryptography.RSA rsa = cert.GetRSAPrivateKey();
        var decryptedData = System.Text.Encoding.UTF8.GetString(rsa.Decrypt(dataToDecrypt, System.Security.Cryptography.RSAEncryptionPadding.OaepSHA1));
        return decryptedData;
      }
      catch (Exception) {
      }
      return null;
    }
  }

  public class CsvFileWriter : CsvFileCommon, IDisposable
  {
    public CsvFileWriter(string path, char delimiter)
    {
      // StreamWriter replaces any existing file, and rows stay buffered until Dispose.
      writer = new System.IO.StreamWriter(path);
      Delimiter = delimiter;
    }

    public void WriteRow(System.Collections.Generic.List<String> columns)
    {
      if(columns == null)
        return;
      // Escape strings are built on first use and again when Quote changes; with a double quote,
      // say "x" becomes "say ""x""" when the field holds a special character.
      if (escapeString == null || escapeString[0] != Quote) {
        escapeString = String.Format("{0}", Quote);
        escapeReplacement = String.Format("{0}{0}", Quote);
        escapeAndQuote = String.Format("{0}{{0}}{0}", Quote);
      }

      for (int i = 0; i < columns.Count; i++) {
        if (i > 0)
          writer.Write(Delimiter);
        // Fields without special characters are written as is; a null field throws here.
        if (columns[i].IndexOfAny(SpecialChars) == -1)
          writer.Write(columns[i]);
        else
          writer.Write(escapeAndQuote, columns[i].Replace(escapeString, escapeReplacement));
      }
      writer.WriteLine();
    }
  
    public void Dispose() {
      writer.Dispose();
    }// метод Dispose 

    private System.IO.StreamWriter writer;

    private string escapeString;
    private string escapeReplacement;
    private string escapeAndQuote;
  }

  public class ColumnsItem
  {
    public object by;
    public int columnIndex;
    public object end;
    public double groupSize;
    public double maxNumber;
    public double minNumber;
    public DateTime minDate;
    public DateTime maxDate;
    public string Name;
    public bool needPfd;
    public bool needPdfd;
    public bool onlyTime;
    public PivotDataFieldDescr pdfd;
    public bool[] period;
    public PivotFieldDescr pfd;
    public int sortType;
    public object start;
    public DataType type;
    public DataTypeTest type2;

    /// <summary>
    /// Copies only the settings fields; period and the descriptors are shared references, and
    /// needPfd, needPdfd, columnIndex and the range fields keep their values.
    /// </summary>
    public void Set(ColumnsItem ci)
    {
      period = ci.period;
      by = ci.by;
      pfd = ci.pfd;
      pdfd = ci.pdfd;
      type = ci.type;
      Name = ci.Name;
      sortType = ci.sortType;
      groupSize = ci.groupSize;
      start = true;
      end = true;
    }

    /// <summary>
    /// Resets to a row field and a count data field with empty names, leaving Name, type,
    /// columnIndex and the ranges unchanged.
    /// </summary>
    public void Clear()
    {
      period = null;
      by = true;
      pfd = new PivotFieldDescr(string.Empty, Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlRowField, false, true, "");
      pdfd = new PivotDataFieldDescr(string.Empty, string.Empty, Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount, "", false);
      sortType = 0;
      groupSize = 0;
      start = true;
      end = true;
      needPfd = needPdfd = true;
    }

    public override string ToString() {
      return Name;
    }
  }

  public class CustomTestProperty
  {
    public string Name;
    public string Text;
    public TypeLockButton TypeLock;
    public string Value;

    public override string ToString() {
      return Name;
    }
  }

  public class TransactionScoreItem
  {
    public string CalculateColumn;
    public bool IsBlank;
    public string Name;
    public double Score;
    public TestForm Test;
  }//class TransactionScoreItem
}
