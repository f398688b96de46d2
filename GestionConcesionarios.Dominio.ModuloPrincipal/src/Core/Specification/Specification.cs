namespace GestionConcesionarios.Dominio.Core.Specification
{
    using System;
    using System.Linq.Expressions;

    /// <summary>
    /// Base of the specifications; the &amp; operator joins two of them into one that both must
    /// satisfy.
    /// </summary>
    public abstract class Specification<TEntity> : ISpecification<TEntity> where TEntity : class
    {
        public abstract Expression<Func<TEntity, bool>> SatisfiedBy();

        public static Specification<TEntity> operator &(Specification<TEntity> leftSideSpecification, Specification<TEntity> rightSideSpecification)
        {
            return new AndSpecification<TEntity>(leftSideSpecification, rightSideSpecification);
        }
    }

    /// <summary>
    /// Satisfied by every entity: the neutral start of a composed specification.
    /// </summary>
    public sealed class TrueSpecification<TEntity> : Specification<TEntity> where TEntity : class
    {
        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            return entity => true;
        }
    }

    /// <summary>
    /// A specification given directly by its expression.
    /// </summary>
    public sealed class DirectSpecification<TEntity> : Specification<TEntity> where TEntity : class
    {
        private readonly Expression<Func<TEntity, bool>> _matchingCriteria;

        public DirectSpecification(Expression<Func<TEntity, bool>> matchingCriteria)
        {
            if (matchingCriteria == null)
            {
                throw new ArgumentNullException("matchingCriteria");
            }
            _matchingCriteria = matchingCriteria;
        }

        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            return _matchingCriteria;
        }
    }

    /// <summary>
    /// Both specifications at once. The right lambda's parameter is replaced by the left one's
    /// instead of invoking the lambda, so the ObjectContext's LINQ can still translate the result.
    /// </summary>
    public sealed class AndSpecification<TEntity> : Specification<TEntity> where TEntity : class
    {
        private readonly Specification<TEntity> _leftSideSpecification;
        private readonly Specification<TEntity> _rightSideSpecification;

        public AndSpecification(Specification<TEntity> leftSideSpecification, Specification<TEntity> rightSideSpecification)
        {
            if (leftSideSpecification == null)
            {
                throw new ArgumentNullException("leftSideSpecification");
            }
            if (rightSideSpecification == null)
            {
                throw new ArgumentNullException("rightSideSpecification");
            }
            _leftSideSpecification = leftSideSpecification;
            _rightSideSpecification = rightSideSpecification;
        }

        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            var left = _leftSideSpecification.SatisfiedBy();
            var right = _rightSideSpecification.SatisfiedBy();
            var rightBody = new ParameterRebinder(right.Parameters[0], left.Parameters[0]).Visit(right.Body);
            return Expression.Lambda<Func<TEntity, bool>>(Expression.AndAlso(left.Body, rightBody), left.Parameters);
        }

        private sealed class ParameterRebinder : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public ParameterRebinder(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
