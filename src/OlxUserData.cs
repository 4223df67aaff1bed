/*
 * Carries one user's profile: text fields, flags, a numeric id, an image array, an untyped
 * locations value and a showroom address. Every member is a plain get/set property over a private
 * field, with nothing computed or checked. Property names are lowercase or snake_case, and
 * name-based serialization sees those exact spellings, so renaming one changes which data fills
 * it.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUserData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string aboutValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool anonymousValue;

        /// <summary>
        /// has_phone, is_phone_visible and phone are stored independently; each setter writes only
        /// its own field, so nothing here keeps the two flags consistent with each other or with
        /// whether phone holds a number.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasPhoneValue;

        /// <summary>
        /// id is a 32-bit int, so it starts at 0 and a value outside the int range cannot be stored
        /// here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idValue;

        /// <summary>
        /// images starts null, not empty; callers that loop over it need a null check first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserImages[] imagesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isBannedValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isBusinessValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isPhoneVisibleValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string langValue;

        /// <summary>
        /// locations is typed object, so it accepts any value and readers must inspect or cast it
        /// before use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object locationsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nameValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool nameProvidedValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string phoneValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxShowroomAddress showroomAddressValue;

        /// <summary>
        /// verification_status is free text; no set of allowed values is enforced.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string verificationStatusValue;

        public string about
        {
            get
            {
                return this.aboutValue;
            }
            set
            {
                this.aboutValue = value;
            }
        }

        public bool anonymous
        {
            get
            {
                return this.anonymousValue;
            }
            set
            {
                this.anonymousValue = value;
            }
        }

        public bool has_phone
        {
            get
            {
                return this.hasPhoneValue;
            }
            set
            {
                this.hasPhoneValue = value;
            }
        }

        public int id
        {
            get
            {
                return this.idValue;
            }
            set
            {
                this.idValue = value;
            }
        }

        public OlxUserImages[] images
        {
            get
            {
                return this.imagesValue;
            }
            set
            {
                this.imagesValue = value;
            }
        }

        public bool is_banned
        {
            get
            {
                return this.isBannedValue;
            }
            set
            {
                this.isBannedValue = value;
            }
        }

        public bool is_business
        {
            get
            {
                return this.isBusinessValue;
            }
            set
            {
                this.isBusinessValue = value;
            }
        }

        public bool is_phone_visible
        {
            get
            {
                return this.isPhoneVisibleValue;
            }
            set
            {
                this.isPhoneVisibleValue = value;
            }
        }

        public string lang
        {
            get
            {
                return this.langValue;
            }
            set
            {
                this.langValue = value;
            }
        }

        public object locations
        {
            get
            {
                return this.locationsValue;
            }
            set
            {
                this.locationsValue = value;
            }
        }

        /// <summary>
        /// name and name_provided are separate fields; name_provided stays false even after name is
        /// set, unless it is assigned too.
        /// </summary>
        public string name
        {
            get
            {
                return this.nameValue;
            }
            set
            {
                this.nameValue = value;
            }
        }

        public bool name_provided
        {
            get
            {
                return this.nameProvidedValue;
            }
            set
            {
                this.nameProvidedValue = value;
            }
        }

        /// <summary>
        /// phone is a plain string, so any formatting such as spaces or a leading plus is kept as
        /// given.
        /// </summary>
        public string phone
        {
            get
            {
                return this.phoneValue;
            }
            set
            {
                this.phoneValue = value;
            }
        }

        public OlxShowroomAddress showroom_address
        {
            get
            {
                return this.showroomAddressValue;
            }
            set
            {
                this.showroomAddressValue = value;
            }
        }

        public string verification_status
        {
            get
            {
                return this.verificationStatusValue;
            }
            set
            {
                this.verificationStatusValue = value;
            }
        }

        /// <summary>
        /// The empty constructor leaves all reference members null, every flag false and id 0, so
        /// an instance not filled by setters or a deserializer reports no phone and no ban.
        /// </summary>
        public OlxUserData()
        {
        }
    }
}
