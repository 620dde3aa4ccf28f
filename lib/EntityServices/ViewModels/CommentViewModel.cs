/*
 * Copies a comment's text, and the name of the workstation it came from, into bindable properties.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CommentViewModel : BaseViewModel
    {
        public CommentViewModel(Comment comment)
        {
            Comment = comment.Comment;
            WorkstationName = comment.WorkstationName;
        }
        public string Comment { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
