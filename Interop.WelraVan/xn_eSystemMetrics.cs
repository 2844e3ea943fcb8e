namespace WelraVan
{
    public enum xn_eSystemMetrics
    {
    }
}
