/*
 * Holds one image URL string, set once by the constructor and afterwards only readable through a
 * property, so callers can pass it as one object.
 */
namespace Aras.Client.Controls.ImageLoader
{
    internal class AsyncLoadParams
    {
        #region Fields

        private string imgUrl;

        #endregion Fields

        #region Constructors

        internal AsyncLoadParams(string imgUrl)
        {
            this.imgUrl = imgUrl;
        }

        #endregion Constructors

        #region Properties
        internal string ImageURL
        {
            // Returns the constructor argument unchanged, including null.
            get { return imgUrl; }
        }
        #endregion Properties
    }
}
