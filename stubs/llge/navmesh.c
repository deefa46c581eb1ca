/* Stands in for the navigation meshes of the native library "llge" (nav mesh built from walkable
 * polygons, the path mesh between two points, the path through it, and the polygon config).
 * The config keeps the polygons it is given and a nav mesh keeps the polygons it is built from
 * and the last start and target; no triangles or path points are made, so those counts are 0. */
#include "llge_stub.h"

typedef struct
{
	int kind;
	llge_points points;
	int polygonsCount;
} NavMeshConfig;

typedef struct
{
	int kind;
	llge_points polygons;
	int polygonsCount;
} NavMesh;

typedef struct
{
	int kind;
	float start[2];
	float target[2];
} PathMesh;

typedef struct
{
	int kind;
	float start[2];
	float target[2];
} NavPath;

void *createNavMesh(void)
{
	return llge_new(sizeof(NavMesh), K_NAV_MESH);
}

void *createPathMesh(void)
{
	return llge_new(sizeof(PathMesh), K_PATH_MESH);
}

void *createNavPath(void)
{
	return llge_new(sizeof(NavPath), K_NAV_PATH);
}

void *createNavMeshConfig(void)
{
	return llge_new(sizeof(NavMeshConfig), K_NAV_MESH_CONFIG);
}

/* ---- config ---- */

void llge_NavMeshConfig_clear(void *h)
{
	NavMeshConfig *c = llge_as(h, K_NAV_MESH_CONFIG);
	if (c == NULL)
		return;
	llge_points_clear(&c->points);
	c->polygonsCount = 0;
}

void llge_NavMeshConfig_addPolygon(void *h, const float *vertices2f, unsigned int count)
{
	NavMeshConfig *c = llge_as(h, K_NAV_MESH_CONFIG);
	if (c == NULL || count > 0x7fffffffu)
		return;
	llge_points_add(&c->points, vertices2f, (int)count);
	c->polygonsCount++;
}

void llge_NavMeshConfig_dispose(void *h)
{
	NavMeshConfig *c = llge_as(h, K_NAV_MESH_CONFIG);
	if (c == NULL)
		return;
	llge_points_free(&c->points);
	c->kind = 0;
	free(c);
}

/* ---- nav mesh ---- */

void llge_NavMesh_buildNavMesh(void *h, void *config)
{
	NavMesh *m = llge_as(h, K_NAV_MESH);
	NavMeshConfig *c = llge_as(config, K_NAV_MESH_CONFIG);
	if (m == NULL || c == NULL)
		return;
	llge_points_clear(&m->polygons);
	llge_points_add(&m->polygons, c->points.xy, c->points.count);
	m->polygonsCount = c->polygonsCount;
}

int llge_NavMesh_getTriagnlesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_NavMesh_getTriagnles(void *h, float *vertices2f)
{
	(void)h;
	(void)vertices2f;
}

void llge_NavMesh_fillPathMesh(void *h, float startX, float startY, float targetX, float targetY, void *pathMesh)
{
	PathMesh *p = llge_as(pathMesh, K_PATH_MESH);
	(void)h;
	if (p == NULL)
		return;
	p->start[0] = startX;
	p->start[1] = startY;
	p->target[0] = targetX;
	p->target[1] = targetY;
}

void llge_NavMesh_dispose(void *h)
{
	NavMesh *m = llge_as(h, K_NAV_MESH);
	if (m == NULL)
		return;
	llge_points_free(&m->polygons);
	m->kind = 0;
	free(m);
}

/* ---- path mesh and path ---- */

int llge_PathMesh_getTriagnlesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_PathMesh_getTriagnles(void *h, float *vertices2f)
{
	(void)h;
	(void)vertices2f;
}

void llge_PathMesh_fillNavPath(void *h, void *navPath)
{
	PathMesh *p = llge_as(h, K_PATH_MESH);
	NavPath *n = llge_as(navPath, K_NAV_PATH);
	if (p == NULL || n == NULL)
		return;
	memcpy(n->start, p->start, sizeof(n->start));
	memcpy(n->target, p->target, sizeof(n->target));
}

int llge_NavPath_getVerticesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_NavPath_getVertices(void *h, float *vertices2f)
{
	(void)h;
	(void)vertices2f;
}
