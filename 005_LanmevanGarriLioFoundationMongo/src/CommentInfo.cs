/*
 * Describes one comment as string fields and links comments into a tree: Parent points to the
 * comment being answered, and FollowComments holds the replies beneath. Both links start null, so
 * a caller must create the list before adding to it.
 */
using System;
using System.Collections.Generic;

namespace Lanmevan.GarriLio.Foundation.Mongo
{
    //评论复用model
    public class CommentInfo
    {
        public string Id;

        public string ArticleId;

        public string From;

        public string Comment;

        public string NickName;

        /// <summary>
        /// Kept beside Parent; nothing here keeps the two in step.
        /// </summary>
        public string ParentId;

        public string PictureUrl;

        public string Review;

        public string Type;

        public string Title;

        public string ContentUrl;

        public string AccountName;

        public string AvatarUrl;

        /// <summary>
        /// A count held as text, so it is not parsed or checked.
        /// </summary>
        public string CommentNumber;

        public string CommentTime;

        public string MenuCode;

        public string LanguageCode;

        //评论中的评论（显示）
        public CommentInfo Parent;
        //子节点（内容详情）
        public List<CommentInfo> FollowComments;
    }
}
