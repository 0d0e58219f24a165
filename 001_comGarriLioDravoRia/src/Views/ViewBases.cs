/*
 * None of these bases adds members. A page's output therefore depends only on
 * PhotoFragmentViewBase and the page's own Execute, and giving one base a member changes only the
 * pages derived from it.
 */
namespace com.GarriLio.DravoRia.Views
{
    // The pages' Razor bases: each page names its own base; all share the writer of PhotoFragmentViewBase.
    public abstract class AboutViewBase : PhotoFragmentViewBase { }
    public abstract class AudioFragmentViewBase : PhotoFragmentViewBase { }
    public abstract class BusyViewBase : PhotoFragmentViewBase { }
    /// <summary>
    /// The pages shown here that carry a model, such as CollectShelfView, CommentShelfView and
    /// FontSizeView, declare their Model property in the page class itself, because their bases add
    /// none.
    /// </summary>
    public abstract class CollectShelfViewBase : PhotoFragmentViewBase { }
    public abstract class CommentShelfViewBase : PhotoFragmentViewBase { }
    public abstract class CommentViewBase : PhotoFragmentViewBase { }
    public abstract class CreatePasswordViewBase : PhotoFragmentViewBase { }
    public abstract class EmbassyFragmentViewBase : PhotoFragmentViewBase { }
    public abstract class FontSizeViewBase : PhotoFragmentViewBase { }
    public abstract class ForgetPasswordViewBase : PhotoFragmentViewBase { }
    public abstract class HeadPortraitViewBase : PhotoFragmentViewBase { }
    public abstract class LearnFragmentViewBase : PhotoFragmentViewBase { }
    public abstract class LoginWithViewBase : PhotoFragmentViewBase { }
    public abstract class NetworkFailViewBase : PhotoFragmentViewBase { }
    public abstract class NewsFragmentViewBase : PhotoFragmentViewBase { }
    public abstract class NotFoundViewBase : PhotoFragmentViewBase { }
    public abstract class PersonCenterViewBase : PhotoFragmentViewBase { }
    public abstract class PrivacyViewBase : PhotoFragmentViewBase { }
    public abstract class RecoveryAccountNameViewBase : PhotoFragmentViewBase { }
    public abstract class RegisterViewBase : PhotoFragmentViewBase { }
    public abstract class ResetPasswordViewBase : PhotoFragmentViewBase { }
    public abstract class SearchViewBase : PhotoFragmentViewBase { }
    public abstract class SelectLanguageViewBase : PhotoFragmentViewBase { }
    public abstract class ShareViewBase : PhotoFragmentViewBase { }
    public abstract class TopNewsFragmentViewBase : PhotoFragmentViewBase { }
    /// <summary>
    /// Adding a page means declaring another empty base like these and naming it as the new page's
    /// base class.
    /// </summary>
    public abstract class VerifyAccountNameViewBase : PhotoFragmentViewBase { }
}
