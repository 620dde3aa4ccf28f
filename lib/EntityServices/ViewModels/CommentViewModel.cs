using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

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
