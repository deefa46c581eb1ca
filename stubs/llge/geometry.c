/* Stands in for the geometry of the native library "llge": the terrain stripe builder and its
 * config, the terrain clipper (Clipper), the poly2tri triangulator and the meshes they produce.
 * The stand-in keeps what it is given (stripe points and settings, contours, holes) but builds no
 * meshes, edges or triangles, so every result count is 0. */
#include "llge_stub.h"

/* ---- meshes result: nothing is ever built into it ---- */

typedef struct
{
	int kind;
} MeshesResult;

int llge_MeshesResult_getMeshesCount(void *h)
{
	(void)h;
	return 0;
}

int llge_MeshesResult_getMeshType(void *h, int meshIndex)
{
	(void)h;
	(void)meshIndex;
	return 0;
}

int llge_MeshesResult_getVerticesCount(void *h, int meshIndex)
{
	(void)h;
	(void)meshIndex;
	return 0;
}

int llge_MeshesResult_getIndicesCount(void *h, int meshIndex)
{
	(void)h;
	(void)meshIndex;
	return 0;
}

void llge_MeshesResult_getVertices(void *h, int meshIndex, void *vertices)
{
	(void)h;
	(void)meshIndex;
	(void)vertices;
}

void llge_MeshesResult_getIndices(void *h, int meshIndex, void *indices)
{
	(void)h;
	(void)meshIndex;
	(void)indices;
}

/* ---- terrain config and stripe builder ---- */

typedef struct
{
	int kind;
	float widths[5][3];
	int physicsMode;
	int flipReversed;
	unsigned int tilesConfig;
} TerrainConfig;

void llge_TerrainConfig_set(void *h, int type, float inWidth, float outWidth, float width)
{
	TerrainConfig *c = llge_as(h, K_TERRAIN_CONFIG);
	if (c == NULL || type < 1 || type > 4)
		return;
	c->widths[type][0] = inWidth;
	c->widths[type][1] = outWidth;
	c->widths[type][2] = width;
}

void llge_TerrainConfig_setPhysicsMode(void *h, int mode)
{
	TerrainConfig *c = llge_as(h, K_TERRAIN_CONFIG);
	if (c != NULL)
		c->physicsMode = mode;
}

void llge_TerrainConfig_setFlipReversed(void *h, int value)
{
	TerrainConfig *c = llge_as(h, K_TERRAIN_CONFIG);
	if (c != NULL)
		c->flipReversed = value;
}

void llge_TerrainConfig_setTilesConfig(void *h, unsigned int value)
{
	TerrainConfig *c = llge_as(h, K_TERRAIN_CONFIG);
	if (c != NULL)
		c->tilesConfig = value;
}

/* A stripe point as TerrainStripePoint lays it out: x, y, top and bottom widths, tile offset. */
typedef struct
{
	float x;
	float y;
	float wt;
	float wb;
	float t;
} TerrainStripePoint;

typedef struct
{
	int kind;
	TerrainConfig *config;
	MeshesResult *result;
	TerrainStripePoint *points;
	int count;
	float tension;
	int closed;
} TerrainStripeBuilder;

typedef struct
{
	int kind;
} TerrainFactory;

void *createTerrainFactory(void)
{
	return llge_new(sizeof(TerrainFactory), K_TERRAIN_FACTORY);
}

void *llge_TerrainFactory_createStripeBuilder(void *h)
{
	TerrainStripeBuilder *b = llge_new(sizeof(TerrainStripeBuilder), K_STRIPE_BUILDER);
	(void)h;
	b->config = llge_new(sizeof(TerrainConfig), K_TERRAIN_CONFIG);
	b->result = llge_new(sizeof(MeshesResult), K_MESHES_RESULT);
	return b;
}

void llge_TerrainFactory_dispose(void *h)
{
	TerrainFactory *f = llge_as(h, K_TERRAIN_FACTORY);
	if (f == NULL)
		return;
	f->kind = 0;
	free(f);
}

void *llge_TerrainStripeBuilder_getConfig(void *h)
{
	TerrainStripeBuilder *b = llge_as(h, K_STRIPE_BUILDER);
	return b == NULL ? NULL : b->config;
}

void llge_TerrainStripeBuilder_buildStripe(void *h, const void *terrainStripePoints, float tension, int count, int closed)
{
	TerrainStripeBuilder *b = llge_as(h, K_STRIPE_BUILDER);
	if (b == NULL)
		return;
	if (count < 0 || terrainStripePoints == NULL)
		count = 0;
	free(b->points);
	b->points = malloc(sizeof(TerrainStripePoint) * (size_t)count + 1);
	if (b->points == NULL)
		abort();
	if (count > 0)
		memcpy(b->points, terrainStripePoints, sizeof(TerrainStripePoint) * (size_t)count);
	b->count = count;
	b->tension = tension;
	b->closed = closed;
}

int llge_TerrainStripeBuilder_getDebugRenderVerticesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_TerrainStripeBuilder_getDebugRenderVertices(void *h, float *vertices2f)
{
	(void)h;
	(void)vertices2f;
}

void *llge_TerrainStripeBuilder_getResult(void *h)
{
	TerrainStripeBuilder *b = llge_as(h, K_STRIPE_BUILDER);
	return b == NULL ? NULL : b->result;
}

int llge_TerrainStripeBuilder_getEdgesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_TerrainStripeBuilder_getEdge(void *h, int i, float *vertices2f)
{
	(void)h;
	(void)i;
	(void)vertices2f;
}

void llge_TerrainStripeBuilder_dispose(void *h)
{
	TerrainStripeBuilder *b = llge_as(h, K_STRIPE_BUILDER);
	if (b == NULL)
		return;
	b->config->kind = 0;
	free(b->config);
	b->result->kind = 0;
	free(b->result);
	free(b->points);
	b->kind = 0;
	free(b);
}

/* ---- terrain clipper ---- */

typedef struct
{
	int kind;
	llge_points contours;
	int contoursCount;
	MeshesResult *intersection;
	MeshesResult *difference;
} TerrainClipper;

void llge_TerrainClipper_clearClipper(void *h)
{
	TerrainClipper *c = llge_as(h, K_TERRAIN_CLIPPER);
	if (c == NULL)
		return;
	llge_points_clear(&c->contours);
	c->contoursCount = 0;
}

void llge_TerrainClipper_addClipperContour(void *h, const float *vertices2f, unsigned int count)
{
	TerrainClipper *c = llge_as(h, K_TERRAIN_CLIPPER);
	if (c == NULL || count > 0x7fffffffu)
		return;
	llge_points_add(&c->contours, vertices2f, (int)count);
	c->contoursCount++;
}

void llge_TerrainClipper_buildClipper(void *h, int sizeX, int sizeY, int detailX, int detailY, int createDifference)
{
	(void)h;
	(void)sizeX;
	(void)sizeY;
	(void)detailX;
	(void)detailY;
	(void)createDifference;
}

void *llge_TerrainClipper_getIntersectionResult(void *h)
{
	TerrainClipper *c = llge_as(h, K_TERRAIN_CLIPPER);
	return c == NULL ? NULL : c->intersection;
}

void *llge_TerrainClipper_getDifferenceResult(void *h)
{
	TerrainClipper *c = llge_as(h, K_TERRAIN_CLIPPER);
	return c == NULL ? NULL : c->difference;
}

void llge_TerrainClipper_dispose(void *h)
{
	TerrainClipper *c = llge_as(h, K_TERRAIN_CLIPPER);
	if (c == NULL)
		return;
	llge_points_free(&c->contours);
	c->intersection->kind = 0;
	free(c->intersection);
	c->difference->kind = 0;
	free(c->difference);
	c->kind = 0;
	free(c);
}

/* ---- poly2tri ---- */

typedef struct
{
	int kind;
	llge_points contour;
	llge_points holes;
} P2t;

void llge_P2t_setContour(void *h, const float *vertices2f, unsigned int count)
{
	P2t *p = llge_as(h, K_P2T);
	if (p == NULL || count > 0x7fffffffu)
		return;
	llge_points_clear(&p->contour);
	llge_points_clear(&p->holes);
	llge_points_add(&p->contour, vertices2f, (int)count);
}

void llge_P2t_addHole(void *h, const float *vertices2f, unsigned int count)
{
	P2t *p = llge_as(h, K_P2T);
	if (p == NULL || count > 0x7fffffffu)
		return;
	llge_points_add(&p->holes, vertices2f, (int)count);
}

void llge_P2t_build(void *h)
{
	(void)h;
}

void llge_P2t_buildContour(void *h, const float *vertices2f, unsigned int count)
{
	llge_P2t_setContour(h, vertices2f, count);
	llge_P2t_build(h);
}

int llge_P2t_getTrianglesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_P2t_getTriangles(void *h, void *triangles)
{
	(void)h;
	(void)triangles;
}

/* ---- geometry factory ---- */

typedef struct
{
	int kind;
} GeometryFactory;

void *createGeometryFactory(void)
{
	return llge_new(sizeof(GeometryFactory), K_GEOMETRY_FACTORY);
}

void *llge_GeometryFactory_createTerrainClipper(void *h)
{
	TerrainClipper *c = llge_new(sizeof(TerrainClipper), K_TERRAIN_CLIPPER);
	(void)h;
	c->intersection = llge_new(sizeof(MeshesResult), K_MESHES_RESULT);
	c->difference = llge_new(sizeof(MeshesResult), K_MESHES_RESULT);
	return c;
}

void *llge_GeometryFactory_createP2t(void *h)
{
	(void)h;
	return llge_new(sizeof(P2t), K_P2T);
}

/* Clippers and triangulators made by the factory live on after it. */
void llge_GeometryFactory_dispose(void *h)
{
	GeometryFactory *f = llge_as(h, K_GEOMETRY_FACTORY);
	if (f == NULL)
		return;
	f->kind = 0;
	free(f);
}
