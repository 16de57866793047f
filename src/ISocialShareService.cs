/*
 * Posting contract covering text, titled text, a Texture2D image, an image by URL string, or a
 * screenshot. Every overload reports completion through an IActionResult callback rather than
 * returning a value.
 */
using UnityEngine;

namespace Fentaza.Social
{
    public interface ISocialShareService
    {
        void Post(string message, SocialDelegate<IActionResult> postCompleteCallback);
        void Post(string title, string message, SocialDelegate<IActionResult> postCompletedCallback);
		void PostImage(string message, Texture2D image, SocialDelegate<IActionResult> postCompleteCallback);
        void PostImageFromURL(string message, string imageURL, SocialDelegate<IActionResult> postCompleteCallback);
        void PostScreenShot(string message, SocialDelegate<IActionResult> postCompleteCallback);
    }
}
