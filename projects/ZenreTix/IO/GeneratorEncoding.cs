namespace ZenreTix.IO
{
    /// <summary>
    /// Specifies which encoding to use when encoding generator-based data.
    /// </summary>
    public enum GeneratorEncoding
    {
        /// <summary>
        /// Text encoding
        /// </summary>
        Text,

        /// <summary>
        /// HTML encoding
        /// </summary>
        Html,

        /// <summary>
        /// XML encoding
        /// </summary>
        Xml,
      
        /// <summary>
        /// Microsoft Word format
        /// </summary>
        MsWord,

        /// <summary>
        /// Microsoft Excel format
        /// </summary>
        MsExcel,

        /// <summary>
        /// Microsoft Powerpoint format
        /// </summary>
        MsPowerpoint,

        /// <summary>
        /// Microsoft Office 2007 format
        /// </summary>
        MsOffice2007,

        /// <summary>
        /// Microsoft Office 2007 XML format
        /// </summary>
        MsOffice2007Xml,

        /// <summary>
        /// URL encoding
        /// </summary>
        Url,

        /// <summary>
        /// URL encoding with unicode semantics
        /// </summary>
        UrlUnicode,
        
        /// <summary>
        /// Portable Document Format (.pdf)
        /// </summary>
        Pdf,
        
        /// <summary>
        /// Multipurpose Internet Mail Extensions for sending mail messages
        /// </summary>
        Mime,
    }
}
