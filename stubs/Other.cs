// Stand-in for the runtime library's sound, picture and file stream helpers (Dbasic.Other,
// IStream, CStreamReader, CStreamWriter, CCompareNumbers).
namespace Dbasic
{
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Text;

    public class Other
    {
        private b4p b4p;
        private SoundPlayer player;

        public Other(b4p b4p)
        {
            this.b4p = b4p;
        }

        // Stops the sound playing and plays the WAV file at path, if it is one.
        public void Sound(string path)
        {
            if (player != null) player.Stop();
            player = null;
            if (!File.Exists(path)) return;
            player = new SoundPlayer(path);
            player.Play();
        }

        // The picture of that name in the program's folder; null for "".
        public Bitmap GetBitmapFromString(string name)
        {
            if (name == "") return null;
            return new Bitmap(Path.Combine(b4p.b4pdir, name));
        }
    }

    public interface IStream
    {
        void Close();
    }

    public class CStreamReader : StreamReader, IStream
    {
        public CStreamReader(string path, Encoding encoding) : base(path, encoding)
        {
        }
    }

    public class CStreamWriter : StreamWriter, IStream
    {
        public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding)
        {
        }
    }

    public class CCompareNumbers
    {
    }
}
