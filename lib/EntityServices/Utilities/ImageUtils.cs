using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.Utilities
{
    // Images the whole program shares: the icon that its windows and printouts show, the stored pictures and the company's logos among them.
    public class ImageUtils
    {
        public static ImageUtils Instance { get; } = new ImageUtils();

        public Icon ProgramIcon { get; set; }

        public List<RtImageViewModel> RtImages { get; } = new List<RtImageViewModel>();

        public RtImageViewModel CompanyLogoViewModel { get; private set; }

        public RtImageViewModel ReceiptLogoViewModel { get; private set; }

        // The active stored pictures, and which of them the company settings name as its logo and its receipt logo.
        public void LoadRtImages(PersistenceManager pm)
        {
            RtImages.Clear();
            RtImages.AddRange(EntityTools.Find<RtImage>(pm, QueryStrategy.Normal, null, null, ("Inactive", false)).Select(i => new RtImageViewModel(i)));
            var settings = EntityTools.Find<CompanySettings>(pm, QueryStrategy.Normal, null, null).FirstOrDefault();
            CompanyLogoViewModel = RtImages.FirstOrDefault(i => settings != null && i.Id == settings.CompanyLogoImageId);
            ReceiptLogoViewModel = RtImages.FirstOrDefault(i => settings != null && i.Id == settings.ReceiptLogoImageId);
        }

        // The picture's row marked deleted, to go with the next save; the shared list forgets it. False when there is no picture.
        public bool DeleteRtImage(PersistenceManager pm, RtImage entity)
        {
            if (entity == null || entity.IsNullEntity) return false;
            RtImages.RemoveAll(i => i.Entity == entity);
            if (CompanyLogoViewModel?.Entity == entity) CompanyLogoViewModel = null;
            if (ReceiptLogoViewModel?.Entity == entity) ReceiptLogoViewModel = null;
            entity.Delete();
            return true;
        }
    }
}
