/*
 * Parses a text hex file line by line. A line starting with ☆ sets Title, a line starting with ':'
 * adds the hex after it to Records as bytes, and a line starting with STE_MODE must name the mode
 * of the connected device. IsValid becomes true only when parsing ends without a mode mismatch and
 * with at least one record read. The reader is disposed either way.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal sealed class RecordFile
{
    public bool IsValid;
    public int RevisionNumber;
    public string Title = string.Empty;

    public List<byte[]> Records = new List<byte[]>();

    public RecordFile(StreamReader _rd)
    {
        Load(_rd);
    }

    public void Load(StreamReader _rd)
    {
        using (_rd)
        {
            // A line that throws is skipped silently, such as an empty line, bad hex, or an
            // STE_MODE line shorter than 32 characters.
            while (_rd.Peek() >= 0)
            {
                var row = _rd.ReadLine();
                try
                {
                    if (row.Substring(0, 1) == "☆")
                    {
                        // A later ☆ line replaces an earlier title.
                        Title = row.Substring(1, (row.Length - 1));
                    }
                    else if (row.Substring(0, 1) == ":")
                    {
                        Records.Add(HexToBytes(row.Substring(1, (row.Length - 1))));
                    }
                    else if (row.IndexOf("STE_MODE") == 0)
                    {
                        // Characters 29 to 31 hold the mode. CON needs a Console connection and
                        // CAM a Camera one, and any other text passes.
                        if ((row.Substring(29, 3) == "CON" && ConfigState.GetVersion() != ConfigState.ConfigVersion.Console)
                            || (row.Substring(29, 3) == "CAM" && ConfigState.GetVersion() != ConfigState.ConfigVersion.Camera))
                        {
                            System.Windows.Forms.MessageBox.Show("STE_MODEが不正です",
                                                                 "確認",
                                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Hand);
                            // Leaves IsValid false but keeps the records read so far.
                            return;
                        }
                    }
                }
                catch
                {
                    /* Do nothing */
                }
            }
        }

        if (Records.Count < 1)
        {
            System.Windows.Forms.MessageBox.Show("コンフィグHEXファイルではありません",
                                                 "注意！",
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Hand,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                 0);
            return;
        }

        IsValid = true;
    }
    public static byte[] HexToBytes(string _hex)
    {
        // Each pair of hex digits becomes one byte, so "0A1B" gives {0x0A, 0x1B}. An odd length
        // makes the last Substring throw, which Load catches.
        var length = _hex.Length;
        byte[] _bytes = new byte[length / 2];
        for (int i = 0; i < length; i += 2)
        {
            _bytes[i / 2] = Convert.ToByte(_hex.Substring(i, 2), 16);
        }
        return _bytes;
    }
}
