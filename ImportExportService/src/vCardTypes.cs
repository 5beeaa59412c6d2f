namespace ImportExportService
{
    /// <summary>
    /// Whether a card's address, phone, e-mail or web site is a home or a work one. An entry whose
    /// card names neither keeps the first, home.
    /// </summary>
    enum HomeWorkType
    {
        home,
        work
    }

    /// <summary>
    /// The kind of a card's phone number, in the order of Import's phone columns. A number whose
    /// card names no kind keeps the first, VOICE (vCard's default).
    /// </summary>
    enum PhoneType
    {
        VOICE,
        FAX,
        MSG,
        CELL,
        PAGER
    }

    /// <summary>
    /// One ADR entry of a card: its seven parts in vCard order.
    /// </summary>
    struct Address
    {
        public HomeWorkType homeWorkType;
        public string po;
        public string ext;
        public string street;
        public string locality;
        public string region;
        public string postcode;
        public string country;
    }

    /// <summary>
    /// One TEL entry of a card.
    /// </summary>
    struct Phone
    {
        public HomeWorkType homeWorkType;
        public PhoneType phoneType;
        public bool pref;
        public string number;
    }

    /// <summary>
    /// One EMAIL entry of a card.
    /// </summary>
    struct Email
    {
        public HomeWorkType homeWorkType;
        public bool pref;
        public string address;
    }

    /// <summary>
    /// One URL entry of a card.
    /// </summary>
    struct Website
    {
        public HomeWorkType homeWorkType;
        public string address;
    }
}
