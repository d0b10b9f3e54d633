/*
 * Contract for forms that show a business object: a caption title and images, plus a read-only
 * validation flag.
 */
namespace IPerVoiceConfig.Forms {
    using System.Drawing;

    public interface IBusinessObjectForm {
        string  CaptionTitle            { get; set; }
        Image   CaptionImage            { get; set; }
        Image   CaptionBackgroundImage  { get; set; }
        bool    IsBoValidated           { get; }
    }
}
