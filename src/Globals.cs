namespace ELRITRA
{
  class Globals//Constants shared by the projects
  {
    /// <summary>
    /// The rigging codes of the frame combinations, as LAC numbers them: 2 AF, 3 SF, 4 AF+SF,
    /// 5 SF+SF, 6 ground AF, 8 AF+AF, 9 SF+AF.
    /// </summary>
    public enum Rigging
    {
      eSA = 2,//AF top frame
      eSF = 3,//SF top frame
      eSB = 4,//AF top frame + SF bottom frame
      eSj = 5,//SF top frame + SF bottom frame
      eSA_F1 = 6,//AF ground stack
      e69R_F1 = 8,//AF top frame + AF bottom frame
      e69R_F2 = 9//SF top frame + AF bottom frame
    }
  }
}
