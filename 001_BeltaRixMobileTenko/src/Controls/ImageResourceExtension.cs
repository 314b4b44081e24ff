/*
 * A XAML markup extension that turns a resource name into an ImageSource read from this assembly's
 * embedded resources. Because Source is the content property, the name can be written without
 * naming the property.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Controls
{
    /// <summary>
    /// このアセンブリに埋め込んだ画像(リソース名で指定)
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension<ImageSource>
    {
        public string Source { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
            => Source == null ? null : ImageSource.FromResource(Source, typeof(ImageResourceExtension).Assembly);

        /// <summary>
        /// The non-generic interface member just forwards to the typed ProvideValue.
        /// </summary>
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
