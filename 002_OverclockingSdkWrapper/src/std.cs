// The C++ standard library types the x64 files name beside those of part 001 (001_.../src/std.cs).

namespace std
{
    internal struct v
    {
        internal struct __l11
        {
            internal struct bl { }
        }
    }

    internal struct ak { }
    internal struct ap { }
    internal struct aq { }
    internal struct ar { }
    internal struct bk { }
    internal struct dp { }
    internal struct dq { }
    internal struct dr { }
    internal struct ds { }
    internal struct dt { }
    internal struct du { }
    internal struct dx { }
    internal struct ec { }
    internal struct ei { }
    internal struct ek { }
    internal struct el { }
    internal struct em { }
    internal struct ep { }
    internal struct er { }
    internal struct es { }
    internal struct et { }
    internal struct eu { }
    internal struct ex { }
    internal struct ey { }
    internal struct ez { }
    internal struct fa { }
    internal struct fd { }
    internal struct fe { }
    internal struct ff { }
    internal struct fg { }
    internal struct fh { }
    internal struct fi { }
    internal struct fj { }
    internal struct fk { }
    internal struct fl { }
    internal struct fm { }
    internal struct fn { }
    internal struct fo { }
    internal struct fp { }
    internal struct fq { }
    internal struct fr { }
    internal struct fs { }
    internal struct ft { }
    internal struct fx { }
    internal struct fz { }
    internal struct gb { }
    internal struct gd { }
    internal struct gi { }
    internal struct gq { }
    internal struct gw { }
    internal struct ku { }
}
