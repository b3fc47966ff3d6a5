/*
 * Two fixed lengths for user comments, a long limit of 64 and a short one of 32.
 */
namespace Dorreren.FE.Helper
{
    public class UserCommentConstants
    {
        public const int MaxLength = 64;

        public const int ShortLength = 32;
    }
}
