/*
 * Carries an id, a message, a collection of ExceptionViewModel entries and a Created flag. The
 * three constructors differ only in how Id, Message and Exceptions are seeded, and each one that
 * returns leaves Exceptions non-null.
 */
using EntityServices.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace HeadOffice2_5.ViewModels
{
    public class LogWriteoutViewModel : BaseViewModel
    {
        private int _id;
        private string _message;
        private ObservableCollection<ExceptionViewModel> _exceptions;
        private bool _created; 

        public LogWriteoutViewModel()
        {
            Exceptions = new ObservableCollection<ExceptionViewModel>();
        }

        /// <summary>
        /// The details list is copied into a new ObservableCollection, so later changes to the
        /// caller's list are not seen here; a null list makes this constructor throw
        /// ArgumentNullException.
        /// </summary>
        public LogWriteoutViewModel(int id, string message, List<ExceptionViewModel> details)
        {
            Id = id;
            Message = message;
            Exceptions = new ObservableCollection<ExceptionViewModel>(details);
        }

        public LogWriteoutViewModel(int id, string message)
        {
            Id = id;
            Message = message;
            Exceptions = new ObservableCollection<ExceptionViewModel>();
        }

        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }

        public string Message
        {
            get => _message;
            set
            {
                _message = value;
                NotifyPropertyChanged("Message");
            }
        }

        public ObservableCollection<ExceptionViewModel> Exceptions
        {
            get => _exceptions;
            set
            {
                _exceptions = value;
                NotifyPropertyChanged("Exceptions");
            }
        }

        /// <summary>
        /// No constructor sets this, so it starts false.
        /// </summary>
        public bool Created
        {
            get => _created;
            set
            {
                _created = value;
                NotifyPropertyChanged("Created");
            }
        }
    }
}
