/*
 * Holds display settings as plain get/set properties over private fields, each field given its
 * starting value in the constructor; setters store whatever they receive, with no range checks.
 */
using System.Drawing;

namespace OptionsApp
{
    public class preference
    {
        #region " Autopropery "
        private double mOpacity;
        private int mRefreshTime;
        private Font mFont;
        private bool mTopMost;
        private int mDisplaySpeed;
        private int mdockType;

        public preference()
        {
            mOpacity = 0.9;
            mRefreshTime = 20000;
            // Each new instance builds its own bold Tahoma font rather than sharing one between
            // instances.
            mFont= new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle .Bold);
            mTopMost = true;
            mDisplaySpeed = 35;
            mdockType = 1;

        }

        public double Opacity
        {
            get { return mOpacity; }
            set { mOpacity = value; }
        }

        public int RefreshTime
        {
            get { return mRefreshTime; }
            set { mRefreshTime= value;}
        }

        /// <summary>
        /// Returns the same Font reference held in the field, not a copy.
        /// </summary>
        public Font FontDisplay
        {
            get { return mFont; }
            set { mFont = value;}
        }

        public bool TopMost
        {
            get { return mTopMost; }
            set { mTopMost = value; }
        }

        public int DisplaySpeed
        {
            get { return mDisplaySpeed; }
            set { mDisplaySpeed = value; }
        }

        /// <summary>
        /// No values other than the default 1 are defined here, and any int is stored as given.
        /// </summary>
        public int DockType
        {
            get { return mdockType; }
            set { mdockType = value; }
        }


        #endregion
    }
}
