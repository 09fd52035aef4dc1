/// <summary>
/// Resolves integer ids to strings stored in an embedded resource, and defines a document that
/// loads, displays and saves a list of ValueRecord entries. StringTable.GetString opens the
/// resource on the first cache miss and derives a seed from RuntimeKeySource.ahe(). For each id it
/// reads a length, flags and bytes at an offset computed from that id, and Decompress unpacks
/// entries flagged as compressed. EntryDocument keeps the records, a dirty flag and the owning
/// MainForm, which it drives for progress display and sorting. Load and Save share one field order,
/// both through a gzip layer, and the document takes its file header, messages and suffixes from
/// GetString.
/// </summary>
internal static class StringTable {
    /// <summary>
    /// Null until the first cache miss opens the resource. It is set back to null once the cache is
    /// full, so the next miss reopens it.
    /// </summary>
    private static System.IO.BinaryReader reader;
    /// <summary>
    /// Non-null when the resource header gives a byte count; that one key is then used for every
    /// entry.
    /// </summary>
    private static byte[] fixedKey;
    /// <summary>
    /// Read only when the header is zero. A value of -1 makes each entry carry its own key length,
    /// and any other value is used for all entries.
    /// </summary>
    private static short keyLength;
    /// <summary>
    /// Built during initialization from constants and the stack-frame checks. Values derived from
    /// it later decide whether the token mask is applied, whether ASCII decoding is used and
    /// whether the decoded text is kept.
    /// </summary>
    private static int state;
    /// <summary>
    /// Public key token of the executing assembly, or null when it is missing or empty. Its first
    /// eight bytes mask entry data.
    /// </summary>
    private static byte[] publicKeyToken;
    /// <summary>
    /// Hash computed at initialization and reused on every later miss; it also unmasks per-entry
    /// key bytes.
    /// </summary>
    private static int seed;
    /// <summary>
    /// Capacity matches the count at which the reader is released, and the dictionary doubles as
    /// the lock object for GetString.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<int, string> cache =
        new System.Collections.Generic.Dictionary<int, string>(1177);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetString(int id) {
        string value;
        int hash;
        System.Reflection.Assembly executing, calling;
        System.IO.Stream resource;
        int depth;
        System.Diagnostics.StackTrace trace;
        System.Diagnostics.StackFrame frame;
        System.Reflection.MethodBase method;
        System.Type declaringType;
        bool flag;
        short header;
        System.Reflection.AssemblyName assemblyName;
        long runtimeKey;
        int offset;
        byte[] key;
        short keySize;
        int index, length;
        byte[] redirect;
        bool isAscii, isCompressed, noCache;
        byte[] data;
        int pos;
        byte mask;
        int check;
        byte[] payload;
        int payloadLength;
        char[] chars;
        int charIndex;
        string result;
        System.Collections.Generic.Dictionary<int, string> lockObject;
        // Each lookup seeks the single shared reader, so every read and position change runs under
        // this lock.
        System.Threading.Monitor.Enter(lockObject = cache);
        try {
            // Loops only to follow redirects: an entry whose decoded length is -2 names another
            // id, which is then looked up again, cache first.
            while (true) {
                if (cache.TryGetValue(id, out value)) {
                    return value;
                }
                if (reader == null) {
                    executing = System.Reflection.Assembly.GetExecutingAssembly();
                    calling = System.Reflection.Assembly.GetCallingAssembly();
                    state = 1610370;
                    // The resource comes from the assembly holding this code, and the reader keeps
                    // it open across calls.
                    resource = executing.GetManifestResourceStream("\u2008\u2001\u2001\u200B\u200B\u200B\u2003\u2002\u2000\u2000");
                    depth = 1;
                    // Skipping one frame makes frame 0 the caller of GetString. A missing frame,
                    // or a declaring type that is RuntimeMethodHandle or null, each changes state.
                    trace = new System.Diagnostics.StackTrace(depth, false);
                    state ^= 6470 | depth;
                    depth--;
                    frame = trace.GetFrame(depth);
                    method = frame == null ? null : frame.GetMethod();
                    state ^= depth + 128;
                    declaringType = method == null ? null : method.DeclaringType;
                    if (frame == null) state ^= 219315;
                    flag = declaringType == typeof(System.RuntimeMethodHandle);
                    state ^= 160;
                    if (!flag) {
                        flag = declaringType == null;
                        if (flag) state ^= 219283;
                    }
                    if (flag == !(trace == null)) state ^= 32;
                    state ^= 6502 | depth + 1;
                    reader = new System.IO.BinaryReader(resource);
                    // A zero header means only a key length follows; any other value is the byte
                    // count of one key shared by all entries.
                    header = (short)(reader.ReadInt16() ^ unchecked((short)~-(-~~-~-~-6247)));
                    if (header == 0)
                        keyLength = (short)(reader.ReadInt16() ^ unchecked((short)~-(-~-~~-(-~~-26544)))); else
                        fixedKey = reader.ReadBytes((int)header);
                    // The calling assembly is replaced by the executing one, so the token always
                    // comes from the assembly that holds the resource.
                    calling = executing;
                    // If GetName throws, the name is rebuilt from FullName so a token can still be
                    // read.
                    try {
                        assemblyName = calling.GetName();
                    } catch {
                        assemblyName = new System.Reflection.AssemblyName(calling.FullName);
                    }
                    publicKeyToken = assemblyName.GetPublicKeyToken();
                    if (publicKeyToken != null && publicKeyToken.Length == 0) publicKeyToken = null;
                    hash = 1611700996;
                    // Only the low 32 bits of the runtime key enter the hash.
                    runtimeKey = RuntimeKeySource.ahe();
                    hash ^= (int)(uint)runtimeKey;
                    hash ^= unchecked(-~~-~-~-~-2000848579);
                    seed = hash;
                    state = state & 268435314 ^ 6788;
                } else hash = seed;
                // Each id maps to a byte offset in the resource through two XORs, one of them with
                // the seed.
                offset = id ^ -109101597 ^ hash;
                reader.BaseStream.Position = (long)offset;
                if (fixedKey != null) key = fixedKey; else {
                    if (keyLength == -1)
                        keySize = (short)(reader.ReadInt16() ^ 20133 ^ offset); else
                        keySize = keyLength;
                    if (keySize == 0) key = null; else {
                        key = reader.ReadBytes((int)keySize);
                        // Each key byte is XORed with one byte of the seed, low byte first: index
                        // 0 uses bits 0-7, index 3 uses bits 24-31, and index 4 starts again at
                        // bits 0-7.
                        for (index = 0; index != key.Length; index++)
                            key[index] ^= (byte)(seed >> ((index & 3) << 3));
                    }
                }
                // The decoded length word carries flags in its top three bits and the byte count
                // in the low 29.
                length = reader.ReadInt32() ^ offset ^ ~unchecked(-(-~-~-~~-~1415496350)) ^ hash;
                if (length != -2) break;
                redirect = reader.ReadBytes(4);
                id = -1415496350 ^ hash;
                // The four redirect bytes form the next id from the highest byte down in the order
                // 1, 3, 0, 2, and are then XORed with the negated hash term.
                id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
            }
            // Example: a word of 0xA0000010 has the ASCII and no-cache bits set and the compressed
            // bit clear, and it leaves 16 data bytes.
            isAscii = (length & int.MinValue) != 0;
            isCompressed = (length & 1 << 30) != 0;
            noCache = (length & 1 << 29) != 0;
            length &= (1 << 29) - 1;
            data = ByteStreamTransform.Transform(key, reader.ReadBytes(length));
            // Whether bytes are masked depends both on a token being present and on state. Each
            // mask is a token byte rotated left by three, cycling through the first eight bytes;
            // for example 0x81 becomes 0x0C.
            if ((publicKeyToken != null) != (state != 1607814)) {
                for (pos = 0; pos < length; pos++) {
                    mask = publicKeyToken[pos & 7];
                    mask = (byte)(mask << 3 | mask >> 5);
                    data[pos] = (byte)(data[pos] ^ mask);
                }
            }
            check = state - 12;
            if (!isCompressed) {
                payload = data;
                payloadLength = length;
            } else {
                // Compressed data starts with a four-byte unpacked size, its bytes ordered 1, 0,
                // 3, 2 from the highest down. Decompress reads from offset 4 and fills exactly
                // that many bytes.
                payloadLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
                payload = new byte[payloadLength];
                Decompress(data, 4, payload);
            }
            // ASCII entries map each byte to one char; all others are decoded as UTF-16
            // little-endian, two bytes per char.
            if (isAscii && check == 1607802) {
                chars = new char[payloadLength];
                for (charIndex = 0; charIndex < payloadLength; charIndex++)
                    chars[charIndex] = (char)payload[charIndex];
                value = new string(chars);
            } else
                value = System.Text.Encoding.Unicode.GetString(payload, 0, payload.Length);
            // If this value derived from state does not match, the text is replaced by a hex
            // number computed from id, length and check.
            if ((check += 127 + (check & 3) << 5) != 1611930)
                value = (id + length ^ 936568 ^ check & 1293).ToString("X");
            // Entries flagged no-cache are decoded again on every call and never count toward the
            // limit.
            if (!noCache) {
                value = string.Intern(value);
                // Here id is the last id reached, so after a redirect only the target is cached
                // and the first id takes the redirect path again next time. Add cannot collide,
                // because the lookup at the loop top ran under the same lock.
                cache.Add(id, value);
                // Once 1177 strings are cached, the resource is closed and the key state dropped.
                // A later miss reopens it and recomputes the seed.
                if (cache.Count == 1177) {
                    reader.Close();
                    reader = null;
                    publicKeyToken = null;
                    fixedKey = null;
                }
            }
            result = value;
        }
        finally {
            System.Threading.Monitor.Exit(lockObject);
        }
        return result;
    }
    /// <summary>
    /// Unpacks an LZ-style stream into dst until dst is full. A flag byte precedes each group of
    /// eight items; a set bit means a two-byte back-reference and a clear bit means one literal
    /// byte. If a reference points before the start of dst, it stops early and the rest of dst
    /// stays zero.
    /// </summary>
    private static void Decompress(byte[] src, int sOff, byte[] dst) {
        int dOff = 0, flags = 0, bit = 128;
        int len = dst.Length;
        while (dOff < len) {
            // bit starts at 128, so the first shift reaches 256 and loads a flag byte. After that,
            // a new flag byte is read every eight items, tested low bit first.
            if ((bit <<= 1) == 1 << 8) {
                bit = 1;
                flags = src[sOff++];
            }
            if ((flags & bit) != 0) {
                // The count is the top six bits of the first byte plus 3, and the distance is the
                // low ten bits of both bytes. Example: bytes 0x08 0x02 give count 5 and distance
                // 2, so after "xyab" the copy appends "ababa".
                int count = (src[sOff] >> 2) + 3;
                int srcOff = (src[sOff] << 8 | src[sOff + 1]) & 1023;
                sOff += 2;
                int copyBack = dOff - srcOff;
                if (copyBack < 0)
                    return;
                // Copying one byte at a time lets a reference overlap the bytes it is writing,
                // which repeats short runs. The copy also stops when dst is full.
                while (--count >= 0 && dOff < len) {
                    dst[dOff++] = dst[copyBack++];
                }
            } else {
                dst[dOff++] = src[sOff++];
            }
        }
    }
}

/// <summary>
/// Holds the records of one file, its title and a dirty flag, and uses the owning MainForm for
/// progress display and sorting.
/// </summary>
public sealed class EntryDocument {
    private System.Collections.Generic.List<ValueRecord> items;
    private bool dirty;
    /// <summary>
    /// Compared with the settings' lengths in FillListView to choose how rows are added.
    /// </summary>
    private int descLength;
    private int nameLength;
    private MainForm mainForm;
    public string Title;
    /// <summary>
    /// The form must be a MainForm or the cast throws. SetDirty runs after SetItems because
    /// SetItems marks the document dirty.
    /// </summary>
    internal EntryDocument(System.Windows.Forms.Form form) {
        SetItems(new System.Collections.Generic.List<ValueRecord>());
        mainForm = (MainForm)form;
        SetDirty(false);
    }
    public System.Collections.Generic.List<ValueRecord> GetItems() {
        return items;
    }
    /// <summary>
    /// Replacing the list always marks the document dirty; edits made directly on the list returned
    /// by GetItems do not.
    /// </summary>
    public void SetItems(System.Collections.Generic.List<ValueRecord> list) {
        items = list;
        SetDirty(true);
    }
    public bool IsDirty() {
        return dirty;
    }
    public void SetDirty(bool value) {
        dirty = value;
    }
    /// <summary>
    /// Compares against ShortRegion, which holds the truncated Region after FillListView. A match
    /// therefore depends on the width in use then, and -1 means not found.
    /// </summary>
    public int FindIndex(string shortRegion, string street) {
        int i = 0;
        foreach (ValueRecord item in GetItems()) {
            if (item.GetShortRegion() == shortRegion && item.GetStreet() == street) {
                return i;
            }
            i++;
        }
        return -1;
    }
    /// <summary>
    /// Returns false for a null path, invalid gzip data or a wrong header. A file that ends early
    /// keeps the records read so far and still returns true.
    /// </summary>
    public bool Load(string path) {
        if (path == null) {
            return false;
        }
        int count = 0;
        // The whole decompressed content is copied to a temporary file first and parsed from
        // there.
        string tempPath = System.IO.Path.GetTempFileName();
        using (System.IO.FileStream fileStream = System.IO.File.Open(path, System.IO.FileMode.Open)) {
            System.IO.Stream stream = null;
            try {
                stream = new System.IO.Compression.GZipStream(fileStream, System.IO.Compression.CompressionMode.Decompress);
                System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>();
                int value = 0;
                // ReadByte returns -1 at end of stream, which ends the loop; corrupt gzip data
                // throws InvalidDataException instead.
                while (value >= 0) {
                    try {
                        value = stream.ReadByte();
                    } catch (System.IO.InvalidDataException) {
                        System.IO.File.Delete(tempPath);
                        return false;
                    }
                    if (value != -1) {
                        list.Add((byte)value);
                    }
                }
                System.IO.FileStream tempStream = System.IO.File.Create(tempPath);
                System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(tempStream);
                binaryWriter.Write(list.ToArray());
                binaryWriter.Close();
                tempStream.Close();
            } finally {
                if (stream != null) {
                    stream.Dispose();
                }
            }
        }
        using (System.IO.FileStream tempReadStream = System.IO.File.Open(tempPath, System.IO.FileMode.Open)) {
            using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(tempReadStream)) {
                // The first length-prefixed string must equal the same table entry that Save
                // writes.
                string header = binaryReader.ReadString();
                if (header != StringTable.GetString(613444076)) {
                    System.Windows.Forms.MessageBox.Show(StringTable.GetString(613444041), StringTable.GetString(613443105), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    binaryReader.Close();
                    System.IO.File.Delete(tempPath);
                    return false;
                }
                // An EndOfStreamException ends reading without error, so a count larger than the
                // records present yields fewer records.
                try {
                    count = binaryReader.ReadInt32();
                    Title = binaryReader.ReadString();
                    mainForm.ShowProgress(StringTable.GetString(613444057), 0, count);
                    // Records are cleared only after the header check passes, so a rejected file
                    // leaves the document unchanged. The dirty flag is not touched here.
                    GetItems().Clear();
                    for (int i = 0; i < count; i++) {
                        // Fields are read in the exact order Save writes them, with Level read as
                        // a 32-bit integer.
                        ValueRecord record = new ValueRecord();
                        record.SetPostalCode(binaryReader.ReadString());
                        record.SetRegion(binaryReader.ReadString());
                        record.SetDescription(binaryReader.ReadString());
                        record.SetCity(binaryReader.ReadString());
                        record.SetLevel(binaryReader.ReadInt32());
                        record.SetNickname(binaryReader.ReadString());
                        record.SetStreet(binaryReader.ReadString());
                        GetItems().Add(record);
                        mainForm.AdvanceProgress();
                    }
                } catch (System.IO.EndOfStreamException) {
                }
            }
        }
        mainForm.HideProgress();
        System.IO.File.Delete(tempPath);
        return true;
    }
    /// <summary>
    /// Rebuilds all rows from the records. With no records it returns before clearing, so the list
    /// view keeps whatever rows it had.
    /// </summary>
    public void FillListView(GroupedListView listView) {
        if (GetItems().Count == 0) {
            return;
        }
        mainForm.ShowProgress(StringTable.GetString(613443083), 0, GetItems().Count);
        listView.Items.Clear();
        // When the stored lengths match the settings, sorting is turned off while rows are added
        // and then set back to ascending with the form's sorter. Otherwise rows are added under
        // whatever sorting is active.
        if (descLength != Vanilla.Properties.Settings.Default.Default_Desc_Length || nameLength != Vanilla.Properties.Settings.Default.Default_Name_Length) {
            foreach (ValueRecord current in GetItems()) {
                mainForm.AdvanceProgress();
                // ShortRegion and ShortDescription are overwritten with display copies of Region and
                // Description. The full values stay in Region and Description, which are what Save
                // writes.
                current.SetShortRegion(Truncate(current.GetRegion(), Vanilla.Properties.Settings.Default.Default_Name_Length));
                current.SetShortDescription(Truncate(current.GetDescription(), Vanilla.Properties.Settings.Default.Default_Desc_Length));
                // Column order is postal code, region, description, city, level, nickname, street.
                listView.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {
                    current.GetPostalCode(),
                    current.GetShortRegion(),
                    current.GetShortDescription(),
                    current.GetCity(),
                    current.GetLevel().ToString(),
                    current.GetNickname(),
                    current.GetStreet()
                }));
            }
        } else {
            listView.Sorting = System.Windows.Forms.SortOrder.None;
            listView.ListViewItemSorter = null;
            foreach (ValueRecord current in GetItems()) {
                mainForm.AdvanceProgress();
                current.SetShortRegion(Truncate(current.GetRegion(), Vanilla.Properties.Settings.Default.Default_Name_Length));
                current.SetShortDescription(Truncate(current.GetDescription(), Vanilla.Properties.Settings.Default.Default_Desc_Length));
                listView.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {
                    current.GetPostalCode(),
                    current.GetShortRegion(),
                    current.GetShortDescription(),
                    current.GetCity(),
                    current.GetLevel().ToString(),
                    current.GetNickname(),
                    current.GetStreet()
                }));
            }
            listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            listView.ListViewItemSorter = mainForm.GetRecordsSorter();
        }
        mainForm.HideProgress();
        // Columns are resized to their content only after all rows are in.
        listView.AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle.ColumnContent);
    }
    /// <summary>
    /// Writes the uncompressed format to path and then replaces it with a gzip copy, which is the
    /// form Load reads.
    /// </summary>
    public void Save(string path) {
        mainForm.ShowProgress(StringTable.GetString(613443191), 0, GetItems().Count);
        System.IO.FileStream fileStream = System.IO.File.Create(path);
        System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(fileStream);
        binaryWriter.Write(StringTable.GetString(613444076));
        binaryWriter.Write(GetItems().Count);
        // An empty title is replaced by a table default and the field is updated. A null title
        // makes Write throw ArgumentNullException, so the default is written but Title stays null.
        if (Title == string.Empty) {
            Title = StringTable.GetString(613439291);
        }
        try {
            binaryWriter.Write(Title);
        } catch (System.ArgumentNullException) {
            binaryWriter.Write(StringTable.GetString(613439291));
        }
        // Field order here must match the reads in Load.
        foreach (ValueRecord current in GetItems()) {
            binaryWriter.Write(current.GetPostalCode());
            binaryWriter.Write(current.GetRegion());
            binaryWriter.Write(current.GetDescription());
            binaryWriter.Write(current.GetCity());
            binaryWriter.Write(current.GetLevel());
            binaryWriter.Write(current.GetNickname());
            binaryWriter.Write(current.GetStreet());
        }
        binaryWriter.Close();
        // The document is marked clean once the raw file is written, before compression.
        SetDirty(false);
        mainForm.HideProgress();
        // The raw file is read whole into memory and gzipped into path plus a suffix; the
        // compressed copy is then moved over the original.
        using (System.IO.FileStream sourceStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read)) {
            byte[] array = new byte[sourceStream.Length];
            sourceStream.Read(array, 0, array.Length);
            using (System.IO.FileStream targetStream = new System.IO.FileStream(path + StringTable.GetString(613443157), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write)) {
                // leaveOpen is true, so targetStream has to be closed separately.
                using (System.IO.Compression.GZipStream gZipStream = new System.IO.Compression.GZipStream(targetStream, System.IO.Compression.CompressionMode.Compress, true)) {
                    gZipStream.Write(array, 0, array.Length);
                    // All three streams are closed before Delete and Move, because open handles on
                    // either file would block them.
                    sourceStream.Close();
                    gZipStream.Close();
                    targetStream.Close();
                    System.IO.File.Delete(path);
                    System.IO.File.Move(path + StringTable.GetString(613443157), path);
                }
            }
        }
    }
    /// <summary>
    /// A width of 0 disables truncation. Otherwise text longer than width keeps width - 1
    /// characters plus a suffix from the table, so width 5 turns "Hamburg" into "Hamb" plus that
    /// suffix.
    /// </summary>
    public string Truncate(string text, int width) {
        if (width == 0) {
            return text;
        }
        string result;
        if (text.Length <= width) {
            result = text;
        } else {
            result = text.Substring(0, width - 1);
            result += StringTable.GetString(613434013);
        }
        return result;
    }
}
