namespace UIFramework
{
}
