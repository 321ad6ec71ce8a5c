/*
 * Exercises FileLibrary's static helpers in fresh folders under the temp path: text files written
 * whole and appended to, an XML document created, saved and reopened, and a folder zipped and then
 * extracted elsewhere.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Tests.Libraries
{
    public class FileLibraryTests
    {
        /// <summary>
        /// A random name under the temp folder keeps each test's files apart from the others.
        /// </summary>
        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void TextFileIsCreatedAndLinesAdded()
        {
            string path = Path.Combine(NewDir(), "des.txt");
            Assert.True(FileLibrary.FileLibrary.CreateFile(path, "cap\r\n"));
            // AddLineFile appends the text as given, terminator included, so the expected content
            // is the plain concatenation.
            Assert.True(FileLibrary.FileLibrary.AddLineFile(path, "linia1\r\n"));
            Assert.True(FileLibrary.FileLibrary.AddLineFile(path, "linia2\r\n"));
            Assert.Equal("cap\r\nlinia1\r\nlinia2\r\n", File.ReadAllText(path));
            // CreateFile on an existing path replaces its whole content.
            Assert.True(FileLibrary.FileLibrary.CreateFile(path, "nou"));
            Assert.Equal("nou", File.ReadAllText(path));
        }

        [Fact]
        public void XmlDocumentIsCreatedAndOpened()
        {
            // The sub folder does not exist yet, so NewXMLDocument must create it.
            string path = Path.Combine(NewDir(), "sub", "setup.xml");
            XmlDocument doc = null;
            Assert.True(FileLibrary.FileLibrary.NewXMLDocument(path, "SoftWattFile", ref doc, true));
            doc.DocumentElement.AppendChild(doc.CreateElement("Model")).InnerText = "M1";
            doc.Save(path);

            XmlDocument read = new XmlDocument();
            Assert.True(FileLibrary.FileLibrary.OpenXMLFile(path, ref read));
            // The XPath relies on the second argument of NewXMLDocument naming the root element.
            Assert.Equal("M1", read.SelectSingleNode("/SoftWattFile/Model").InnerText);
            // A missing file must give false, not an exception.
            Assert.False(FileLibrary.FileLibrary.OpenXMLFile(path + ".no", ref read));
        }

        [Fact]
        public void FolderIsZippedAndUnzipped()
        {
            string src = NewDir();
            File.WriteAllText(Path.Combine(src, "a.txt"), "primer");
            // 5000 zero bytes check that a binary entry keeps its exact length.
            File.WriteAllBytes(Path.Combine(src, "b.bin"), new byte[5000]);
            string zip = Path.Combine(NewDir(), "paquet.zip");

            Assert.True(FileLibrary.FileLibrary.ZipDirectoryCompress(src, zip));
            // Compression also leaves the source folder without files, and the test pins that
            // down.
            Assert.Empty(Directory.GetFiles(src));

            string dst = NewDir();
            // With true as the last argument the archive is gone after extraction, as the final
            // assertion checks.
            FileLibrary.FileLibrary.DecompressZip(dst, zip, true);
            Assert.Equal("primer", File.ReadAllText(Path.Combine(dst, "a.txt")));
            Assert.Equal(5000, new FileInfo(Path.Combine(dst, "b.bin")).Length);
            Assert.False(File.Exists(zip));
        }
    }
}
