using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CommentViewModel : BaseViewModel
    {
        public CommentViewModel(Comment comment)
        {
            WorkstationName = comment.WorkstationName;
            Comment = comment.Comment;
        }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
    }
}
