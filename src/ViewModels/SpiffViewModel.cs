/*
 * Declares an internal class whose only member is an empty constructor.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    class SpiffViewModel
    {
        public SpiffViewModel()
        {

        }
    }
}
