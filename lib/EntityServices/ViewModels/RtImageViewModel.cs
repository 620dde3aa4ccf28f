/*
 * Loads a stored image row's picture into a drawing Image for editing and writes edits back as PNG
 * bytes. The constructor decodes the stored bytes, LoadImageData swaps in a new picture, and
 * SaveToEntity copies the name and picture back into the same row the object was built from.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RtImageViewModel : BaseViewModel
    {
        public RtImageViewModel(RtImage entity)
        {
            Entity = entity;
            Id = entity.Id;
            ImageName = entity.ImageName;
            // Null or empty image data leaves Image null, so a later SaveToEntity stores null
            // data.
            if (entity.ImageData != null && entity.ImageData.Length > 0)
                using (var stream = new MemoryStream(entity.ImageData))
                using (var stored = Image.FromStream(stream))
                    Image = new Bitmap(stored);
        }
        public RtImage Entity { get => Get<RtImage>(); set => Set(value); }
        public bool EntityIsValid => Entity != null && !Entity.IsNullEntity;
        public long Id { get => Get<long>(); set => Set(value); }
        public Image Image { get => Get<Image>(); set => Set(value); }
        public string ImageName { get => Get<string>(); set => Set(value); }
        public bool MarkForDeletion { get => Get<bool>(); set => Set(value); }

        public void LoadImageData(Image image)
        {
            Image = image;
        }

        // The name and the picture (as PNG) written back into the image row.
        public RtImage SaveToEntity()
        {
            // A null or null-entity row is returned untouched, with no name or data copied.
            if (!EntityIsValid) return Entity;
            Entity.ImageName = ImageName;
            if (Image == null) Entity.ImageData = null;
            else
                using (var stream = new MemoryStream())
                {
                    Image.Save(stream, ImageFormat.Png);
                    Entity.ImageData = stream.ToArray();
                }
            return Entity;
        }
    }
}
