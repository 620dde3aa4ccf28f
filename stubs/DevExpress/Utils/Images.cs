// Stand-in for DevExpress.Utils image holders: ImageCollection, ImageOptions and SvgImage, as the callers in src/ use them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void AddImage(Image image) { Images.Add(image); }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
        public HorzAlignment Location { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(Stream stream) { using (var r = new StreamReader(stream)) Source = r.ReadToEnd(); }
        public string Source { get; }
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
    }
}
