// The namespace that 005's produkty imports; it declares no types of its own.
namespace erp_api.wapro.magazyn
{
}
