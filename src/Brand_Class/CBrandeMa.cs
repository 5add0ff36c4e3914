namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// The pelraVo brand. It has no images or colours of its own, so it keeps the base's.
    /// </summary>
    public class CBrandeMa : CBrandBase
    {
        public CBrandeMa()
            : base()
        {
            m_szTitle = eRyConstants.BRAND_FULLNAME_PELRAVO;
            m_szBrandName = eRyConstants.BRAND_NAME_PELRAVO_LOWER;
        }
        public override ENUM.PLATFORM_BRAND GetBrandValue
        {
            get
            {
                return ENUM.PLATFORM_BRAND.PELRAVO;
            }
        }
    }
}
