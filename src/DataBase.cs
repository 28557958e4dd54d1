namespace IXVIRO.DataBase
{
}
