/*
 * Copies one InvGroupPromotion record's Id, InvGroupId, PromotionId and IsActive into bindable
 * properties, each with a setter that calls NotifyPropertyChanged with its name.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class InvGroupPromotionViewModel : BaseViewModel
    {
        private long _id;
        private long _invGroupId;
        private long _promotionId;
        private bool _isActive;

        /// <summary>
        /// Values are copied once. Later changes to the source record do not appear here, and edits
        /// to these properties are not written back to it.
        /// </summary>
        public InvGroupPromotionViewModel(InvGroupPromotion invGroupPromotion)
        {
            Id = invGroupPromotion.Id;
            InvGroupId = invGroupPromotion.InvGroupId;
            PromotionId = invGroupPromotion.PromotionId;
            IsActive = invGroupPromotion.IsActive;
        }

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }

        public long InvGroupId
        {
            get => _invGroupId;
            set
            {
                _invGroupId = value;
                NotifyPropertyChanged("InvGroupId");
            }
        }

        public long PromotionId
        {
            get => _promotionId;
            set
            {
                _promotionId = value;
                NotifyPropertyChanged("PromotionId");
            }
        }

        public bool IsActive
        {
            get => _isActive;
            set
            {
                _isActive = value;
                NotifyPropertyChanged("IsActive");
            }
        }
    }
}
