// Stand-in for DevExpress.Utils image holders: ImageCollection and ImageOptions, as the callers in src/ use them.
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
        /// <summary>
        /// Setting it loads no images here, unlike DevExpress, where this streamer fills Images
        /// from designer data.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public void AddImage(Image image) { Images.Add(image); }
    }

    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> _keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { _keys[index] = name; }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public object Images { get; set; }
        public HorzAlignment Location { get; set; }
    }
}
