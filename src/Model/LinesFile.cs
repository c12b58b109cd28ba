/*
 * Gives the import wizard row-by-row access to a source file, which is a fixed-width or delimited
 * text file, a PDF first turned into text by an external converter, or an Excel worksheet. Load
 * (called lazily by Count and the indexers) either scans a text file once to record where each
 * line starts, or reads the used range of a worksheet into a row cache. The indexers then seek to
 * a recorded start on demand and remember up to 2,000 padded lines, or read cells from the
 * worksheet cache. In preview mode only the first rows are indexed, and UnLoad releases the
 * reader, caches and workbook so a later access loads again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;

namespace TeamMateVSTO.Model
{
    [Serializable]
    [SoapType(Namespace = "license.example")]
    public class LinesFile : IDisposable
    {
        /// <summary>
        /// When true, Count and the line index are capped at m_MAX_ROWS and the PDF converter is
        /// limited to the parsed page count.
        /// </summary>
        private bool m_preview;
        private int m_MAX_ROWS;

        /// <summary>
        /// Values of the worksheet's used range; only set for Excel sources, and null there means
        /// nothing is loaded yet.
        /// </summary>
        private CellValuesByRow cachedRows;

        private Excel.Workbook m_xlWorkBook;
        private Excel.Worksheet m_xlWorkSheet;
        private AddInModel m_settings;

        private ImportModel m_model;
        private StreamReader m_fileReader;

        private CacheDictionary<string> m_visited;
        /// <summary>
        /// Stream offset where each text line starts, indexed by row minus one; null means the text
        /// source has not been loaded.
        /// </summary>
        private List<long> m_positions;
        public int TotalLines;
        public int Width = 0;
        /// <summary>
        /// True when the workbook was already open before this class fetched it, so UnLoad leaves
        /// it open instead of closing it.
        /// </summary>
        private bool m_IsBookOpen;

        public LinesFile(ImportModel model, AddInModel settings)
        {
            m_model = model;
            m_settings = settings;
            m_preview = model.Preview;
            m_MAX_ROWS = model.PrevieSizeRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPreview(bool preview_)
        {
            // Unloading drops the indexed positions so the next access loads again under the new
            // mode.
            m_preview = preview_;
            this.UnLoad();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnLoad()
        {
            // The workbook is closed without saving only when this class opened it; a book that
            // was already open is just released.
            if (m_xlWorkBook != null && !m_IsBookOpen)
            {
                ((Excel._Workbook)m_xlWorkBook).Close(false, Type.Missing, Type.Missing);
            }
            m_xlWorkBook = null;
            if (cachedRows != null)
            {
                cachedRows.DisposeAllCollumn();
            }
            cachedRows = null;
            if (m_visited != null)
            {
                m_visited.Clear();
            }
            m_visited = null;
            if (m_fileReader != null)
            {
                m_fileReader.Dispose();
            }
            m_fileReader = null;
            if (m_positions != null)
            {
                m_positions.Clear();
            }
            Utils.Release(ref m_positions);
        }

        /// <summary>
        /// Clear Cache
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CleareLines()
        {
            // Unlike UnLoad, this keeps the reader and workbook and empties m_visited without
            // dropping it; the null positions still make the next access call Load.
            if (cachedRows != null)
            {
                cachedRows.DisposeAllCollumn();
            }
            cachedRows = null;
            if (m_positions != null)
            {
                m_positions.Clear();
            }
            m_positions = null;
            if (m_visited != null) m_visited.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OpenExcel()
        {
            List<string> SheetList;
            // A workbook held for a different file is unloaded first, so the open-before check
            // always refers to the current source file.
            if (m_xlWorkBook == null)
            {
                m_IsBookOpen = BookHelper.IsOpened(m_model.SourceFile);
            }
            else if (m_model.SourceFile != m_xlWorkBook.FullName)
            {
                UnLoad();
                m_IsBookOpen = BookHelper.IsOpened(m_model.SourceFile);
            }
            bool IsReadOnlyRecommended;
            m_xlWorkBook = BookHelper.GetWorkbook(m_model.SourceFile, needOpen: true, out IsReadOnlyRecommended);
            m_xlWorkSheet = null;
            SheetList = BookHelper.GetExistSheets(m_xlWorkBook, includeChart: false);
            // The name match is exact; if no sheet matches, the first non-chart sheet is used, and
            // false is returned only when the book has none.
            foreach (string sheetName in SheetList)
            {
                if (!sheetName.Equals(m_model.SourceSheetName))
                {
                    continue;
                }
                m_xlWorkSheet = BookHelper.GetWorksheetByName(m_xlWorkBook, sheetName);
                break;
            }
            if (m_xlWorkSheet == null && SheetList.Count > 0)
            {
                m_xlWorkSheet = BookHelper.GetWorksheetByName(m_xlWorkBook, SheetList[0]);
            }
            return m_xlWorkSheet != null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Load()
        {
            bool res;
            string s_pathFile;
            string fileName;

            try
            {
                // The loading step is shown on every call, even when the early return below finds
                // the text already indexed.
                m_model.ImportWizard.SetStep(Localization.MessagesRes.ImportModel_Loading, true);
                if (m_positions != null)
                {
                    // Text sources loaded once stay loaded; Excel sources have no positions and so
                    // are read again on each call.
                    return true;
                }
                if (m_model.SourceType == SourceFileType.Fixed || m_model.SourceType == SourceFileType.Delimited || m_model.SourceType == SourceFileType.PDF)
                {
                    this.UnLoad();
                    s_pathFile = m_model.SourceFile;
                    if (m_model.SourceType == SourceFileType.PDF)
                    {
                        fileName = m_model.PDFTemp;
                        s_pathFile = Path.Combine(AddInModel.GetAppDataPath(), fileName);
                        m_model.ValidateModel();
                        m_model.ImportWizard.SetStep(Localization.MessagesRes.ImportModel_Loading, true);
                        // With UseConvertedPDF set, the text file left by an earlier conversion is
                        // read as is.
                        if (!m_model.UseConvertedPDF)
                        {
                            if (File.Exists(m_model.GetFileNameExtentionFile()))
                            {
                                File.Delete(m_model.GetFileNameExtentionFile());
                            }
                            ProcessStartInfo start = new ProcessStartInfo
                            {
                                FileName = Path.Combine(AddInModel.GetInstallPath(), "tma2text.exe"),
                                RedirectStandardInput = true,
                                RedirectStandardOutput = false
                            };

                            String sEncoding;
                            if (m_model.EncodingCustom == EncodingEnum.OEM)
                            {
                                sEncoding = "--codepageoem ";
                            }
                            else if (m_model.EncodingCustom == EncodingEnum.ASCII)
                            {
                                sEncoding = "--ascii ";
                            }
                            else
                            {
                                sEncoding = "";
                            }

                            // For example, line-printer layout, width 7 and OEM encoding give
                            // "--Layout --CharacterWidth 7 --codepageoem --IncludeImageComments ".
                            String sLayout = (m_model.PdfLayout == PdfLayout.LinePrinter) ? "--Layout " : "";
                            sLayout = sLayout + ((m_model.PdfCharacterWidth > 0) ?
                                        "--CharacterWidth " + m_model.PdfCharacterWidth.ToString(Utils.ukCulture) + " "
                                        : "");
                            sLayout += sEncoding;
                            sLayout += "--IncludeImageComments ";
                            if (m_preview)
                            {
                                sLayout += "--Pages " + m_model.CountParsedPages;
                            }
                            // The old output is deleted before converting so the file read
                            // afterwards is the one this run produced.
                            File.Delete(Path.Combine(AddInModel.GetAppDataPath(), fileName));
                            start.Arguments = string.Format("--InputSourceFile \"{0}\" --OutputFile \"{1}\" {2}", m_model.SourceFile,
                                Path.Combine(AddInModel.GetAppDataPath(), fileName), sLayout);

                            start.UseShellExecute = false;
                            start.CreateNoWindow = true;
                            Process TextConvertProcess = Process.Start(start);
                            // The converter is polled once per second and this thread blocks until
                            // it exits; its exit code is not checked.
                            while (!TextConvertProcess.HasExited)
                            {
                                Thread.Sleep(1000);
                            }
                            s_pathFile = Path.Combine(AddInModel.GetAppDataPath(), fileName);

                            // Records the source hash for the converted file, which the model can
                            // later compare with its source.
                            m_model.SetHashExtentionFile(m_model.GetHashSourceFile());
                            m_model.IsRequeriedMesssagePDF = false;
                        }
                    }

                    m_fileReader = new StreamReader(s_pathFile, m_model.Encoding2);
                    m_positions = new List<long>();
                    m_visited = new CacheDictionary<string>();
                    // The first line starts at offset 0, and each line read adds the offset after
                    // it, the start of the next line.
                    m_positions.Add(0);

                    bool addPositions = true;
                    TotalLines = 0;
                    string s;
                    while ((s = m_fileReader.ReadLine()) != null)
                    {
                        // TotalLines counts every line in the file, even after preview stops
                        // indexing.
                        TotalLines++;
                        if (!addPositions)
                        {
                            continue;
                        }
                        m_positions.Add(m_fileReader.GetPosition());
                        if (m_model.SourceType == SourceFileType.Fixed)
                        {
                            // Tabs are expanded here as in the indexer, so Width matches the
                            // length of the lines it returns.
                            s = Utils.Tab2Space(s);
                        }
                        Width = Math.Max(s.Length, Width);
                        if (m_preview && m_positions.Count >= m_MAX_ROWS)
                        {
                            addPositions = false;
                        }
                        if (m_model.ImportWizard.Cancel(false, true))
                        {
                            return false;
                        }
                    }
                    // The offset stored after the last line only marks the end of the file and is
                    // dropped. With three lines the list goes from [0, p1, p2, p3] to [0, p1, p2].
                    // If preview stopped indexing once the list reached m_MAX_ROWS, that last
                    // entry is a real line start and is kept.
                    if (!m_preview || m_positions.Count < m_MAX_ROWS)
                    {
                        m_positions.RemoveAt(m_positions.Count - 1);
                    }
                }

                if (m_model.SourceType == SourceFileType.Excel)
                {
                    if (!OpenExcel())
                    {
                        return false;
                    }
                    int lastRow = SheetHelper.GetLastRowIndex(m_xlWorkSheet);
                    int lastCol = SheetHelper.GetLastColumnIndex(m_xlWorkSheet);
                    // For a worksheet, rows and width come from the last used row and column, and
                    // the cached range always starts at cell A1.
                    TotalLines = lastRow;
                    if (cachedRows != null)
                    {
                        cachedRows.DisposeAllCollumn();
                    }
                    cachedRows = new CellValuesByRow(m_xlWorkSheet.Range[m_xlWorkSheet.Cells[1, 1], m_xlWorkSheet.Cells[lastRow, lastCol]]);
                    Width = lastCol;
                }
                res = true;
            }
            catch (Exception)
            {
                res= false;
            }
            return res;
        }

        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Loads on first use; a failed load reads as zero rows.
                if (m_model.SourceType == SourceFileType.Excel)
                {
                    if (cachedRows == null)
                    {
                        if (!Load())
                        {
                            return 0;
                        }
                    }
                }
                else if (this.m_positions == null)
                {
                    if (!Load())
                    {
                        return 0;
                    }
                }
                if (this.m_preview)
                {
                    if (m_model.SourceType == SourceFileType.Excel)
                    {
                        return Math.Min(cachedRows.Length, m_MAX_ROWS);
                    }
                    return Math.Min(m_positions.Count, m_MAX_ROWS);
                }
                if (m_model.SourceType == SourceFileType.Excel)
                {
                    return cachedRows.Length;
                }
                return m_positions.Count;
            }
        }

        /// <summary>
        /// Rows are 1-based. For Excel this returns the first column of the row; for text it
        /// returns the line padded with spaces to Width.
        /// </summary>
        public String this[int row]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string line;
                if (m_model.SourceType == SourceFileType.Excel)
                {
                    // A failed load reads as an empty cell, as Count reads it as no rows.
                    if (cachedRows == null && !Load())
                    {
                        return string.Empty;
                    }
                    return Utils.ToString(cachedRows[row, 1]);
                }

                if (this.m_positions == null)
                {
                    Load();
                }
                // Rows outside 1..Count, with Count already capped in preview, read as a blank
                // line of Width spaces.
                if (Count < row || row <= 0)
                {
                    return Utils.Space(Width);
                }

                if (this.m_visited.ContainsKey(row))
                {
                    return this.m_visited[row];
                }

                // The reader is moved to the row's stored start so any line can be read in any
                // order without rescanning the file.
                m_fileReader.SetPosition(m_positions[row - 1]);
                line = m_fileReader.ReadLine();

                if (string.IsNullOrEmpty(line))
                {
                    line = string.Empty;
                }

                if (m_model.SourceType == SourceFileType.Fixed)
                {
                    line = Utils.Tab2Space(line);
                }
                // Padding gives every line the same length; with Width 10, "abc" is returned
                // followed by seven spaces.
                line = line + Utils.Space(Width - line.Length);

                // The padded line is cached so later reads of the same row skip the seek; old rows
                // are evicted once 2,000 are held.
                this.m_visited.Add(row, line);
                return line;
            }
        }

        /// <summary>
        /// Cells are only available for Excel sources, with 1-based row and column; every other
        /// source returns an empty string.
        /// </summary>
        public String this[int row, int col]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (this.m_model.SourceType)
                {
                    case SourceFileType.Excel:
                        if (cachedRows == null && !this.Load()) return "";
                        return Utils.ToString(cachedRows[row, col]);
                    default:
                        return "";
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void Dispose()
        {
            this.UnLoad();
        }
    }

    /// <summary>
    /// Control Insert in Dictionary go remove the oldest after get 2,000 keys.
    /// </summary>
    public class CacheDictionary<T>: Dictionary<long, T>, IDisposable
    {
        /// <summary>
        /// Largest number of entries kept; the oldest key is evicted when an Add goes past it.
        /// </summary>
        const int MAX_SIZE_VSTO = 2000;

        /// <summary>
        /// Keys in insertion order, so the front of the queue is always the oldest entry still
        /// held.
        /// </summary>
        private Queue<long> cached = new Queue<long>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public new bool Add(long row, T value)
        {
            if (base.ContainsKey(row))
            {
                return false;
            }
            base.Add(row, value);
            cached.Enqueue(row);
            // After the 2,001st distinct key is added, the first key added is removed and the
            // count returns to 2,000.
            if (this.Count > MAX_SIZE_VSTO)
            {
                Remove(cached.Dequeue());
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // The queue is dropped here, so Clear after Dispose would fail on the null queue.
            if (cached != null)
            {
                cached.Clear();
                cached = null;
            }

            base.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public new void Clear()
        {
            // Hides the base Clear so the eviction queue is emptied together with the entries.
            base.Clear();
            cached.Clear();
        }
    }
}
