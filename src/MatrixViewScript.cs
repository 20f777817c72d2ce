using com.think.data.cache.general;
using com.think.messages;

/// <summary>
/// The matrix screen; Exit while one is open. It makes its twelve cells (0-8
/// the main formation, 9-11 the support places), takes their moves and shows the formation reply.
/// </summary>
public class MatrixViewScript : SceneViewer
{
    public static bool Exit { get { return Instance != null; } }
    public static MatrixViewScript Instance;

    public MatrixItemViewScript[] matrix;

    /// <summary>The next cell to unlock and what it asks for.</summary>
    public byte NextSite { get; private set; }
    public string NextRequire { get; private set; }

    public PlayerEmbattleResponse Response
    {
        set
        {
            NextSite = value.Next_site;
            NextRequire = value.Next_require;
            foreach (MatrixItemViewScript cell in matrix)
            {
                cell.IsLock = value.Lock_cells != null && value.Lock_cells.Contains(cell.Cell);
            }
            if (value.ZhuList != null)
            {
                foreach (EmbattleZhuResponse zhu in value.ZhuList)
                {
                    matrix[zhu.Cell].SetZhuInfo(zhu.CurProb, zhu.NextProb, zhu.NeedMoney);
                }
            }
        }
    }

    protected override void _OnAwake()
    {
        base._OnAwake();
        Instance = this;
        for (byte i = 0; i < matrix.Length; i++)
        {
            matrix[i].ParentViewer = this;
            matrix[i].Cell = i;
            matrix[i].IsZhuMatrix = i >= 9;
        }
    }

    protected override void _OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
        base._OnDestroy();
    }

    /// <summary>The generals in the main formation (cells 0-8).</summary>
    public int GetMatrixPlayers()
    {
        return GeneralManager.instance.GeneralsByFront().Count;
    }

    public void PutGeneralFromListToMatrix(GeneralListItemViewScript general, MatrixItemViewScript cell)
    {
        cell.InMatrix(general, true);
    }

    public void PutGeneralFromMatrixToMatrix(GeneralListItemViewScript general, MatrixItemViewScript cell)
    {
        cell.InMatrix(general, true);
    }

    /// <summary>The cell that a general left is emptied.</summary>
    private void InitMatrixCell(byte cell)
    {
        matrix[cell].GeneralListItemViewer = null;
    }
}
