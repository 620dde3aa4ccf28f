/*
 * Wraps a Material entity's Id, Material and ShortName in its own backing fields for binding. The
 * constructor copies each value through its setter, so each copy calls NotifyPropertyChanged, and
 * later edits change only these fields, never the entity they came from.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class MaterialViewModel : BaseViewModel
    {
        private long _id;

        private string _material;

        private string _shortName;

        /// <summary>
        /// A null material throws NullReferenceException on the first read.
        /// </summary>
        public MaterialViewModel(Material material)
        {
            Id = material.Id;
            Material = material.Material;
            ShortName = material.ShortName;
        }


        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }

        public string Material
        {
            get { return _material; }
            set
            {
                _material = value;
                NotifyPropertyChanged("Material");
            }
        }

        public string ShortName
        {
            get { return _shortName; }
            set
            {
                _shortName = value;
                NotifyPropertyChanged("ShortName");
            }
        }
    }
}
