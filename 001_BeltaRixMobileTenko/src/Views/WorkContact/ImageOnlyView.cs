namespace BeltaRix.MobileTenko.Views.WorkContact
{
    /// <summary>
    /// 画像のみの業務連絡: 本文のない<see cref="TextAndImageView"/>
    /// </summary>
    public class ImageOnlyView : TextAndImageView
    {
    }
}
