namespace ZenreTix.CRM.Services.Implementation.BL
{
}
