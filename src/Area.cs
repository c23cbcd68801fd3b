using System;

/// <summary>
/// The rectangle that the grid covers, from its start corner by its widths. In XY mode the Z pair
/// stands for Y.
/// </summary>
[Serializable]
public class Area
{
    public float startX;
    public float startZ;
    public float widthX;
    public float widthZ;

    public Area(float startX, float startZ, float widthX, float widthZ)
    {
        this.startX = startX;
        this.startZ = startZ;
        this.widthX = widthX;
        this.widthZ = widthZ;
    }
}
