namespace lormeVan.Fiscalization
{
}
