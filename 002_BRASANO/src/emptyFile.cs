using System.Runtime.CompilerServices;
using System.Linq.Expressions;
